/*
 * Tests the program's clipboard transform and splash form: two tests seed the clipboard, run the
 * entry point in-process and read it back, and one waits for the splash to close.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    // Mono's clipboard lives in the process that set it, so the program's entry point runs in-process.
    static void RunProgram()
    {
        typeof(SplashForm).Assembly.EntryPoint.Invoke(null, null);
    }

    [Fact]
    public void ClipboardTextLosesItsUnderscoresAndIsTurnedByRot13()
    {
        Clipboard.SetText("Hello_World, abc-XYZ 123");
        RunProgram();
        // The underscore is dropped, letters shift 13 places (H to U, X to K), and punctuation and
        // digits stay.
        Assert.Equal("UryybJbeyq, nop-KLM 123", Clipboard.GetText());
    }

    [Fact]
    public void EmptyClipboardStaysEmpty()
    {
        Clipboard.Clear();
        RunProgram();
        Assert.Equal("", Clipboard.GetText());
    }

    [Fact]
    public void SplashClosesItselfAfterItIsShown()
    {
        Thread splashThread = new Thread(() => Application.Run(new SplashForm()));
        // Windows Forms message loops need a single-threaded apartment.
        splashThread.SetApartmentState(ApartmentState.STA);
        splashThread.Start();
        // Join returns false if the loop is still running after five seconds.
        Assert.True(splashThread.Join(TimeSpan.FromSeconds(5)), "the splash did not close itself");
    }
}
