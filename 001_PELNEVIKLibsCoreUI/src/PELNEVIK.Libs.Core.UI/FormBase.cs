using System.Drawing;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Base of the dialogs of the screens
    /// </summary>
    public class FormBase : Form
    {
        #region Constructor
        public FormBase()
        {
            // the dialogs' buttons are sized for Microsoft Sans Serif: Arial keeps their text visible where that font is missing
            Font = new Font("Arial", 8.25F);
        }
        #endregion

        #region Property
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
        #endregion

        #region Hooks
        protected virtual void AssignFromResource() { }

        public virtual void ShowNotifyError(TransactionError transactionError)
        {
            NotifyBoxHelper.ShowWarning(this, transactionError.Description);
        }

        /// <summary>
        /// Keeps the designed size: Mono measures the designer font smaller and would shrink the form but not the screens it hosts
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }
        #endregion
    }
}
