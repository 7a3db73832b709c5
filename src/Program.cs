/*
 * Reads the clipboard text, drops every underscore, shifts each ASCII letter 13 places and writes
 * the result back. Meanwhile a borderless "ROT 13" window runs on a second STA thread and closes
 * itself half a second after it appears.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

class Program
{
    [STAThread]
    static void Main()
    {
        // Start the splash screen asynchronously
        Thread splashThread = new Thread(() =>
        {
            Application.EnableVisualStyles();
            Application.Run(new SplashForm());
        });

        // The splash form needs a single-threaded apartment for its message loop. The thread is
        // not marked as background, so the process stays alive until the form closes.
        splashThread.SetApartmentState(ApartmentState.STA);
        splashThread.Start();

        // Give the splash screen time to show up
        Thread.Sleep(1000);

        string input = Clipboard.GetText().Replace("_", "");
        string output = ApplyRot13(input);
        // An empty result is not written back, so an empty or underscore-only clipboard is left as
        // it was.
        if (output.Length > 0)
            Clipboard.SetText(output);

        Application.ExitThread();
    }

    static string ApplyRot13(string input)
    {
        return new string(input.Select(c =>
        {
            if ('a' <= c && c <= 'z')
                return (char)('a' + (c - 'a' + 13) % 26);
            if ('A' <= c && c <= 'Z')
                return (char)('A' + (c - 'A' + 13) % 26);
            return c; // Keep non-alphabetic characters unchanged
        }).ToArray());
    }
}

// Splash screen class
public class SplashForm : Form
{
    
    public SplashForm()
    {
        
        this.StartPosition = FormStartPosition.CenterScreen;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Width = 200;
        this.Height = 100;
        this.BackColor = System.Drawing.Color.Black;

        Label label = new Label
        {
            Text = "ROT 13",
            ForeColor = System.Drawing.Color.White,
            Font = new System.Drawing.Font("Arial", 24, System.Drawing.FontStyle.Bold),
            Dock = DockStyle.Fill,
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter
        };
        this.Controls.Add(label);
          this.TopMost = true;
          this.Shown += (s, e) =>
          {
              // The timer is created only once the form is shown, so the 500 ms count starts when
              // the form is displayed.
              System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
              timer.Tick += (s2, e2) => { this.Close(); }; // Auto-close after 500ms
          };
    }
}
