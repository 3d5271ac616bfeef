// Stand-in for the setup program that UIMap.DoInstall drives, which is not here: a plain Windows Forms wizard
// with the titles, texts and control ids that src/UIMap.Designer.cs searches for. It installs nothing but
// install.log, which tells what was chosen.
using System;
using System.IO;
using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// Asks for the language, then runs the setup wizard.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form language = new Form { Text = "Installer Language" };
            language.Controls.Add(new Button { Text = "OK", Tag = "1", DialogResult = DialogResult.OK });
            if (language.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new SetupForm());
            }
        }
    }

    /// <summary>
    /// The setup wizard: one button, control id 1, whose text follows the pages, and a check box on the last two.
    /// </summary>
    public class SetupForm : Form
    {
        private const int InstallPage = 4;

        private const int FinishPage = 5;

        private static readonly string[] Buttons = { "Next >", "I Agree", "Next >", "Next >", "Install", "Finish" };

        private readonly string destination = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Installed");

        private readonly Label label = new Label { Left = 12, Top = 12, Width = 360 };

        private readonly CheckBox shortcut = new CheckBox { Text = "Create Shortcut on Desktop", Tag = "1201", Left = 12, Top = 48, Width = 360 };

        private readonly CheckBox run = new CheckBox { Text = "Run Notepad++ v5.9.6", Tag = "1203", Left = 12, Top = 48, Width = 360, Checked = true };

        private readonly Button button = new Button { Tag = "1", Left = 290, Top = 100 };

        private int page;

        public SetupForm()
        {
            this.Text = "Notepad++ v5.9.6 Setup";
            this.Width = 400;
            this.Height = 170;
            this.button.Click += this.OnButtonClick;
            this.Controls.AddRange(new Control[] { this.label, this.shortcut, this.run, this.button });
            this.ShowPage();
        }

        private string LogFile
        {
            get
            {
                return Path.Combine(this.destination, "install.log");
            }
        }

        private void ShowPage()
        {
            string[] texts = { "Welcome to Setup.", "Please read the licence agreement.", "Destination folder: " + this.destination, "Choose the components to install.", "Ready to install.", "Setup has finished." };
            this.label.Text = texts[this.page];
            this.button.Text = Buttons[this.page];
            this.shortcut.Visible = this.page == InstallPage;
            this.run.Visible = this.page == FinishPage;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            if (this.page == FinishPage)
            {
                File.AppendAllText(this.LogFile, "runAfterSetup=" + this.run.Checked + Environment.NewLine);
                this.Close();
                return;
            }
            if (this.page == InstallPage)
            {
                Directory.CreateDirectory(this.destination);
                File.WriteAllText(this.LogFile, "destination=" + this.destination + Environment.NewLine + "desktopShortcut=" + this.shortcut.Checked + Environment.NewLine);
            }
            this.page++;
            this.ShowPage();
        }
    }
}
