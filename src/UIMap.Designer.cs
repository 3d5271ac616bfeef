namespace TestProject1
{
    using System.CodeDom.Compiler;
    using System.Drawing;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;
    using Microsoft.VisualStudio.TestTools.UITesting;
    using Microsoft.VisualStudio.TestTools.UITesting.WinControls;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;
    using Mouse = Microsoft.VisualStudio.TestTools.UITesting.Mouse;
    
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UIMap
    {
        
        /// <summary>
        /// DoInstall - Use 'DoInstallParams' to pass parameters into this method.
        /// </summary>
        public void DoInstall()
        {
            #region Variable Declarations
            WinButton uIOKButton = this.UIInstallerLanguageWindow.UIOKWindow.UIOKButton;
            WinButton uINextButton = this.UINotepadv596SetupWindow.UINextWindow.UINextButton;
            WinButton uIIAgreeButton = this.UINotepadv596SetupWindow.UINextWindow.UIIAgreeButton;
            WinCheckBox uICreateShortcutonDeskCheckBox = this.UINotepadv596SetupWindow.UICreateShortcutonDeskWindow.UICreateShortcutonDeskCheckBox;
            WinButton uIInstallButton = this.UINotepadv596SetupWindow.UINextWindow.UIInstallButton;
            WinCheckBox uIRunNotepadv596CheckBox = this.UINotepadv596SetupWindow.UIRunNotepadv596Window.UIRunNotepadv596CheckBox;
            WinButton uIFinishButton = this.UINotepadv596SetupWindow.UINextWindow.UIFinishButton;
            #endregion

            // Start application
            ApplicationUnderTest.Launch("c:\\share\\npp.5.9.6.Installer.exe");

            // Click 'OK' button
            Mouse.Click(uIOKButton, new Point(40, 10));

            // Click 'Next >' button
            Mouse.Click(uINextButton, new Point(40, 7));

            // Click 'I Agree' button
            Mouse.Click(uIIAgreeButton, new Point(40, 7));

            // Click 'Next >' button
            Mouse.Click(uINextButton, new Point(40, 7));

            // Click 'Next >' button
            Mouse.Click(uINextButton, new Point(40, 7));

            // Select 'Create Shortcut on Desktop' check box
            uICreateShortcutonDeskCheckBox.Checked = this.DoInstallParams.UICreateShortcutonDeskCheckBoxChecked;
            

            // Click 'Install' button
            Mouse.Click(uIInstallButton, new Point(40, 10));

            // Select 'Run Notepad++ v5.9.6' check box
            uIRunNotepadv596CheckBox.Checked = this.DoInstallParams.UIRunNotepadv596CheckBoxChecked;
            

            // Click 'Finish' button
            Mouse.Click(uIFinishButton, new Point(41, 6));
        }
        
        #region Properties
        public virtual DoInstallParams DoInstallParams
        {
            get
            {
                if ((this.mDoInstallParams == null))
                {
                    this.mDoInstallParams = new DoInstallParams();
                }
                return this.mDoInstallParams;
            }
        }
        
        public UIInstallerLanguageWindow UIInstallerLanguageWindow
        {
            get
            {
                if ((this.mUIInstallerLanguageWindow == null))
                {
                    this.mUIInstallerLanguageWindow = new UIInstallerLanguageWindow();
                }
                return this.mUIInstallerLanguageWindow;
            }
        }
        
        public UINotepadv596SetupWindow UINotepadv596SetupWindow
        {
            get
            {
                if ((this.mUINotepadv596SetupWindow == null))
                {
                    this.mUINotepadv596SetupWindow = new UINotepadv596SetupWindow();
                }
                return this.mUINotepadv596SetupWindow;
            }
        }
        #endregion
        
        #region Fields
        private DoInstallParams mDoInstallParams;
        
        private UIInstallerLanguageWindow mUIInstallerLanguageWindow;
        
        private UINotepadv596SetupWindow mUINotepadv596SetupWindow;
        #endregion
    }
    
    /// <summary>
    /// Parameters to be passed into 'DoInstall'
    /// </summary>
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class DoInstallParams
    {
        #region Fields
        /// <summary>
        /// Select 'Create Shortcut on Desktop' check box
        /// </summary>
        public bool UICreateShortcutonDeskCheckBoxChecked = true;
        
        /// <summary>
        /// Select 'Run Notepad++ v5.9.6' check box
        /// </summary>
        public bool UIRunNotepadv596CheckBoxChecked = false;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UIInstallerLanguageWindow : WinWindow
    {
        
        public UIInstallerLanguageWindow()
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.Name] = "Installer Language";
            this.SearchProperties[WinWindow.PropertyNames.ClassName] = "#32770";
            this.WindowTitles.Add("Installer Language");
            #endregion
        }
        
        #region Properties
        public UIOKWindow UIOKWindow
        {
            get
            {
                if ((this.mUIOKWindow == null))
                {
                    this.mUIOKWindow = new UIOKWindow(this);
                }
                return this.mUIOKWindow;
            }
        }
        #endregion
        
        #region Fields
        private UIOKWindow mUIOKWindow;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UIOKWindow : WinWindow
    {
        
        public UIOKWindow(UITestControl searchLimitContainer) : 
                base(searchLimitContainer)
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.ControlId] = "1";
            this.WindowTitles.Add("Installer Language");
            #endregion
        }
        
        #region Properties
        public WinButton UIOKButton
        {
            get
            {
                if ((this.mUIOKButton == null))
                {
                    this.mUIOKButton = new WinButton(this);
                    #region Search Criteria
                    this.mUIOKButton.SearchProperties[WinButton.PropertyNames.Name] = "OK";
                    this.mUIOKButton.WindowTitles.Add("Installer Language");
                    #endregion
                }
                return this.mUIOKButton;
            }
        }
        #endregion
        
        #region Fields
        private WinButton mUIOKButton;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UINotepadv596SetupWindow : WinWindow
    {
        
        public UINotepadv596SetupWindow()
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.Name] = "Notepad++ v5.9.6 Setup";
            this.SearchProperties[WinWindow.PropertyNames.ClassName] = "#32770";
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup");
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
            #endregion
        }
        
        #region Properties
        public UINextWindow UINextWindow
        {
            get
            {
                if ((this.mUINextWindow == null))
                {
                    this.mUINextWindow = new UINextWindow(this);
                }
                return this.mUINextWindow;
            }
        }
        
        public UICreateShortcutonDeskWindow UICreateShortcutonDeskWindow
        {
            get
            {
                if ((this.mUICreateShortcutonDeskWindow == null))
                {
                    this.mUICreateShortcutonDeskWindow = new UICreateShortcutonDeskWindow(this);
                }
                return this.mUICreateShortcutonDeskWindow;
            }
        }
        
        public UIRunNotepadv596Window UIRunNotepadv596Window
        {
            get
            {
                if ((this.mUIRunNotepadv596Window == null))
                {
                    this.mUIRunNotepadv596Window = new UIRunNotepadv596Window(this);
                }
                return this.mUIRunNotepadv596Window;
            }
        }
        #endregion
        
        #region Fields
        private UINextWindow mUINextWindow;
        
        private UICreateShortcutonDeskWindow mUICreateShortcutonDeskWindow;
        
        private UIRunNotepadv596Window mUIRunNotepadv596Window;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UINextWindow : WinWindow
    {
        
        public UINextWindow(UITestControl searchLimitContainer) : 
                base(searchLimitContainer)
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.ControlId] = "1";
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup");
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
            #endregion
        }
        
        #region Properties
        public WinButton UINextButton
        {
            get
            {
                if ((this.mUINextButton == null))
                {
                    this.mUINextButton = new WinButton(this);
                    #region Search Criteria
                    this.mUINextButton.SearchProperties[WinButton.PropertyNames.Name] = "Next >";
                    this.mUINextButton.WindowTitles.Add("Notepad++ v5.9.6 Setup");
                    this.mUINextButton.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
                    #endregion
                }
                return this.mUINextButton;
            }
        }
        
        public WinButton UIIAgreeButton
        {
            get
            {
                if ((this.mUIIAgreeButton == null))
                {
                    this.mUIIAgreeButton = new WinButton(this);
                    #region Search Criteria
                    this.mUIIAgreeButton.SearchProperties[WinButton.PropertyNames.Name] = "I Agree";
                    this.mUIIAgreeButton.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
                    #endregion
                }
                return this.mUIIAgreeButton;
            }
        }
        
        public WinButton UIInstallButton
        {
            get
            {
                if ((this.mUIInstallButton == null))
                {
                    this.mUIInstallButton = new WinButton(this);
                    #region Search Criteria
                    this.mUIInstallButton.SearchProperties[WinButton.PropertyNames.Name] = "Install";
                    this.mUIInstallButton.WindowTitles.Add("Notepad++ v5.9.6 Setup");
                    #endregion
                }
                return this.mUIInstallButton;
            }
        }
        
        public WinButton UIFinishButton
        {
            get
            {
                if ((this.mUIFinishButton == null))
                {
                    this.mUIFinishButton = new WinButton(this);
                    #region Search Criteria
                    this.mUIFinishButton.SearchProperties[WinButton.PropertyNames.Name] = "Finish";
                    this.mUIFinishButton.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
                    #endregion
                }
                return this.mUIFinishButton;
            }
        }
        #endregion
        
        #region Fields
        private WinButton mUINextButton;
        
        private WinButton mUIIAgreeButton;
        
        private WinButton mUIInstallButton;
        
        private WinButton mUIFinishButton;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UICreateShortcutonDeskWindow : WinWindow
    {
        
        public UICreateShortcutonDeskWindow(UITestControl searchLimitContainer) : 
                base(searchLimitContainer)
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.ControlId] = "1201";
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup");
            #endregion
        }
        
        #region Properties
        public WinCheckBox UICreateShortcutonDeskCheckBox
        {
            get
            {
                if ((this.mUICreateShortcutonDeskCheckBox == null))
                {
                    this.mUICreateShortcutonDeskCheckBox = new WinCheckBox(this);
                    #region Search Criteria
                    this.mUICreateShortcutonDeskCheckBox.SearchProperties[WinCheckBox.PropertyNames.Name] = "Create Shortcut on Desktop";
                    this.mUICreateShortcutonDeskCheckBox.WindowTitles.Add("Notepad++ v5.9.6 Setup");
                    #endregion
                }
                return this.mUICreateShortcutonDeskCheckBox;
            }
        }
        #endregion
        
        #region Fields
        private WinCheckBox mUICreateShortcutonDeskCheckBox;
        #endregion
    }
    
    [GeneratedCode("Coded UITest Builder", "10.0.30319.1")]
    public class UIRunNotepadv596Window : WinWindow
    {
        
        public UIRunNotepadv596Window(UITestControl searchLimitContainer) : 
                base(searchLimitContainer)
        {
            #region Search Criteria
            this.SearchProperties[WinWindow.PropertyNames.ControlId] = "1203";
            this.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
            #endregion
        }
        
        #region Properties
        public WinCheckBox UIRunNotepadv596CheckBox
        {
            get
            {
                if ((this.mUIRunNotepadv596CheckBox == null))
                {
                    this.mUIRunNotepadv596CheckBox = new WinCheckBox(this);
                    #region Search Criteria
                    this.mUIRunNotepadv596CheckBox.SearchProperties[WinCheckBox.PropertyNames.Name] = "Run Notepad++ v5.9.6";
                    this.mUIRunNotepadv596CheckBox.WindowTitles.Add("Notepad++ v5.9.6 Setup ");
                    #endregion
                }
                return this.mUIRunNotepadv596CheckBox;
            }
        }
        #endregion
        
        #region Fields
        private WinCheckBox mUIRunNotepadv596CheckBox;
        #endregion
    }
}
