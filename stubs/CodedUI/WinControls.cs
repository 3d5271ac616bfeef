// Stand-in for the Coded UI framework's Windows controls, which no registry serves: each matches one kind of
// Windows Forms control.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualStudio.TestTools.UITesting.WinControls
{
    /// <summary>
    /// A window: any control.
    /// </summary>
    public class WinWindow : UITestControl
    {
        public WinWindow()
        {
        }

        public WinWindow(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }
    }

    /// <summary>
    /// A button.
    /// </summary>
    public class WinButton : UITestControl
    {
        public WinButton(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }

        internal override Type ControlType
        {
            get
            {
                return typeof(Button);
            }
        }
    }

    /// <summary>
    /// A check box.
    /// </summary>
    public class WinCheckBox : UITestControl
    {
        public WinCheckBox(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }

        /// <summary>
        /// Gets or sets whether the box is checked, on its form's thread.
        /// </summary>
        public bool Checked
        {
            get
            {
                bool isChecked = false;
                this.Invoke(found => isChecked = ((CheckBox)found).Checked);
                return isChecked;
            }
            set
            {
                this.Invoke(found => ((CheckBox)found).Checked = value);
            }
        }

        internal override Type ControlType
        {
            get
            {
                return typeof(CheckBox);
            }
        }
    }
}
