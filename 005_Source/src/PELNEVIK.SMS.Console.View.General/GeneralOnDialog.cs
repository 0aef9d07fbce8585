/*
 * Shows one of two detail screens in a dialog with Save and Cancel buttons and hands back the row
 * that Save stored. The constructor creates the detail control by type name and builds the button
 * row under it. Save makes the detail control store its data, then reads its first EntityBase
 * property named Working…; only a row with a non-empty ID goes into ReturnObject and raises
 * ucSaveEvent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Creates a row of a general table inside a dialog: hosts the table's detail screen; Save returns the saved row.
    /// </summary>
    internal class GeneralOnDialog : UserControlBase, IGeneralOnDialog
    {
        #region Private Members
        private GeneralOnDialogPresenter _Presenter;
        private readonly UserControlBase _DetailView;
        #endregion

        #region Events
        public event Action<object> ucSaveEvent;
        public event Action<object> ucCancelEvent;
        #endregion

        #region Constructor
        public GeneralOnDialog(SearchGeneralName name)
        {
            // Port gets the port detail screen; every other table name gets the employee one.
            string detailView = name == SearchGeneralName.Port ? "GSMSGENLPORT002View" : "GSMSGENLEMPL001View";
            // The type name is resolved in this control's namespace and assembly and needs a
            // parameterless constructor; with throwOnError set, an unknown name throws here
            // instead of giving null.
            _DetailView = (UserControlBase)Activator.CreateInstance(Type.GetType(GetType().Namespace + "." + detailView, true));
            _DetailView.Dock = DockStyle.Fill;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = ResManager.GetString(ResCategory.GSMS_Button, "GSMS_BUTTON_CANCEL"), AutoSize = true };
            var btnSave = new Button { Text = ResManager.GetString(ResCategory.GSMS_Button, "GSMS_BUTTON_SAVE"), AutoSize = true };
            btnCancel.Click += (s, e) => ucCancelEvent?.Invoke(this);
            btnSave.Click += (s, e) => Save();
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            // Leaves 40 pixels below the detail view's own height for the button row.
            Size = new System.Drawing.Size(_DetailView.Width, _DetailView.Height + 40);
            // The fill-docked detail view comes first in the collection, so the bottom button
            // panel takes its space before the view fills the rest.
            Controls.AddRange(new Control[] { _DetailView, pnlButtons });
            _Presenter = new GeneralOnDialogPresenter(this);
        }
        #endregion

        #region Properties
        public string ControlName { get; set; }
        public object ReturnObject { get; set; }
        #endregion

        #region Private Methods
        private void Save()
        {
            try
            {
                _DetailView.SaveData();
            }
            catch (PelnevikException ex)
            {
                // A failed save closes the progress indicator, shows the error on the detail view
                // and leaves the dialog open without a save event.
                WorkingProcessHelper.Close();
                _DetailView.ShowNotifyError(ex.TransactionError);
                return;
            }
            // First throws when the detail view has no such property; a null value is stopped by
            // the check below.
            var working = _DetailView.GetType().GetProperties()
                .Where(p => p.Name.StartsWith("Working") && typeof(EntityBase).IsAssignableFrom(p.PropertyType))
                .Select(p => (EntityBase)p.GetValue(_DetailView, null)).First();
            // An empty ID means no stored row, so the dialog stays open; ReturnObject is set
            // before the event so handlers can read it.
            if (working != null && working.ID != Guid.Empty)
            {
                ReturnObject = working;
                ucSaveEvent?.Invoke(this);
            }
        }
        #endregion
    }
}
