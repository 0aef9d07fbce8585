/*
 * Gives tab screens a set of empty virtual hooks to override, plus helpers the screens share.
 * RunAction maps an action name onto one of those hooks and reports PelnevikException errors.
 * EndEditData pushes pending edits into bound data, and IsNull converts loose values with a
 * fallback. Dispose calls DisposeForm once for screen-specific cleanup.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Base of every screen hosted in a tab: the shell's toolbar and left panel call the hooks below
    /// </summary>
    public class UserControlBase : UserControl
    {
        #region Variable
        /// <summary>
        /// Set on the first disposing call, so DisposeForm runs only once even if Dispose is called
        /// again.
        /// </summary>
        private bool _IsFormDisposed;
        #endregion

        #region Property
        public object WorkingObject { get; set; }

        public bool WorkingObjectChanged { get; set; }
        #endregion

        #region Hooks
        protected virtual void AssignedFromResource() { }

        protected virtual void DisposeForm() { }

        protected virtual void FormatControls() { }

        public virtual void Initialize(object sender) { }

        public virtual void BuildLeftPanel(Control panel) { }

        public virtual void BuildToolbar(ToolStrip toolStrip) { }

        public virtual string GetTabName()
        {
            return Text;
        }

        public virtual void AutoLoad() { }

        public virtual void CreateNew() { }

        public virtual void SaveData() { }

        public virtual void SearchData() { }

        public virtual void DeleteData() { }

        public virtual void UndeleteData() { }

        public virtual void ClearData() { }

        public virtual void CopyData() { }

        public virtual void ViewData() { }

        public virtual void RefreshData() { }

        public virtual void LoadData(Guid id) { }

        /// <summary>
        /// Toolbar buttons that are not one of the standard actions
        /// </summary>
        public virtual void ToolbarAction(string toolbarActionTypeName) { }

        public virtual void ShowNotifyError(TransactionError transactionError)
        {
            NotifyBoxHelper.ShowWarning(this, transactionError.Description);
        }
        #endregion

        #region Public method
        /// <summary>
        /// Runs a toolbar action by the name of its hook (CreateNew, SaveData ...; other names go to ToolbarAction).
        /// A business error thrown by the presenter is shown through ShowNotifyError.
        /// </summary>
        public void RunAction(string actionName)
        {
            try
            {
                // Names are matched exactly and case-sensitively. LoadData, AutoLoad and the build
                // hooks cannot be reached here, and any other name goes to ToolbarAction.
                switch (actionName)
                {
                    case "CreateNew": CreateNew(); break;
                    case "SaveData": SaveData(); break;
                    case "SearchData": SearchData(); break;
                    case "DeleteData": DeleteData(); break;
                    case "UndeleteData": UndeleteData(); break;
                    case "ClearData": ClearData(); break;
                    case "CopyData": CopyData(); break;
                    case "ViewData": ViewData(); break;
                    case "RefreshData": RefreshData(); break;
                    default: ToolbarAction(actionName); break;
                }
            }
            catch (PelnevikException ex)
            {
                // Only PelnevikException is caught, and any other exception reaches the caller.
                // WorkingProcessHelper.Close runs before the error is shown.
                WorkingProcessHelper.Close();
                ShowNotifyError(ex.TransactionError);
            }
        }

        public string GetAssemblyName()
        {
            return GetType().Assembly.GetName().Name;
        }
        #endregion

        #region Protected method
        /// <summary>
        /// Writes the value being edited in the focused control to its data source (toolbar buttons take no focus)
        /// </summary>
        protected void EndEditData()
        {
            // Walks from the focused control down through each nested ContainerControl's
            // ActiveControl, writing every binding at each level, and stops at the first control
            // that is not a ContainerControl. Example: for a text box inside a nested user
            // control, the user control's bindings are written first, then the text box's.
            for (Control control = ActiveControl; control != null; control = (control as ContainerControl)?.ActiveControl)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.WriteValue();
                }
            }
        }

        /// <summary>
        /// Example: IsNull&lt;int?&gt;("12", null) gives 12 through Convert.ChangeType on the
        /// underlying int, while IsNull&lt;int&gt;("abc", 0) fails to convert and gives 0. Null,
        /// DBNull and the empty string give the default without any conversion.
        /// </summary>
        protected T IsNull<T>(object value, T defaultValue)
        {
            if (value == null || value is DBNull || string.Empty.Equals(value))
            {
                return defaultValue;
            }
            if (value is T)
            {
                return (T)value;
            }
            try
            {
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // DisposeForm runs before the base call disposes the child controls, so it can still
            // use them.
            if (disposing && !_IsFormDisposed)
            {
                _IsFormDisposed = true;
                DisposeForm();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
