/*
 * Hosts a GeneralSearch control in a sliding dialog. The constructors set the table to search, and
 * optionally a port type or a fixed data source, before initializing it. OK copies the control's
 * selection into ReturnObject and closes, while Cancel only closes. Create New slides in a
 * GeneralOnDialog for the same table: saving closes the dialog with the new record, and cancelling
 * slides back to the search. ReturnObject stays null if the dialog closes any other way.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.View.Common.DummyData;


namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class DialogGeneralSearch : SlidingForm
    {
        #region Private constructor

        internal DialogGeneralSearch()
        {
            InitializeComponent();
        }

        internal DialogGeneralSearch(SearchGeneralName searchTableName) : this()
        {
            // Table name and options are assigned before Initialize(this), which receives this
            // dialog as its host; the busy indicator covers that whole setup.
            WorkingProcessHelper.Show();
            generalSearch.TableName = searchTableName;
            ActiveUserControl = generalSearch;
            generalSearch.Initialize(this);
            WorkingProcessHelper.Close();
        }

       /// <summary>
      /// Desc: Xử lý hiển thị popup SSN/TK, cho phép tùy chỉnh Port Sea/Port Air
      /// </summary>
        internal DialogGeneralSearch(SearchGeneralName searchTableName, String fileMovementType)
            : this()
        {
            WorkingProcessHelper.Show();
            generalSearch.TableName = searchTableName;
            generalSearch.PortSeaAir = fileMovementType; 
            ActiveUserControl = generalSearch;
            generalSearch.Initialize(this);
            WorkingProcessHelper.Close();
        }

      /// <summary>
      /// Desc: Xử lý hiển thị popup KH/TK, cho phép set cứng dataSource theo mong muốn
      /// </summary>
        internal DialogGeneralSearch(SearchGeneralName searchTableName,Object dataSource)
            : this()
        {
            // Unlike the other overloads, this one shows no busy indicator.
            generalSearch.TableName = searchTableName;
            generalSearch._DataSource = dataSource;
            ActiveUserControl = generalSearch;
            generalSearch.Initialize(this);
           
        }

        #endregion

        #region Private event handling

        private void OnGeneralSearch_OKClicked(object sender)
        {
            ReturnObject = generalSearch.ReturnObject;
            Close();
        }

        private void OnGeneralSearch_CancelClicked(object sender)
        {
            Close();
        }

        private void OnGeneralSearch_CreateNewClicked(object sender)
        {
            GeneralOnDialog generalCreatedUserControl = new GeneralOnDialog(generalSearch.TableName);

            generalCreatedUserControl.ControlName = generalSearch.ControlName;
            // The sender is cast back to GeneralOnDialog so its saved result becomes this dialog's
            // result.
            generalCreatedUserControl.ucSaveEvent += (s) =>
                {
                    var control = (GeneralOnDialog)s;
                    ReturnObject = control.ReturnObject;
                    Close();
                };

            generalCreatedUserControl.ucCancelEvent += (s) =>
                {
                    // Returns to the search control without closing, so the user can still choose
                    // an existing record.
                    SlideBack(true);
                };

            SlideTo(generalCreatedUserControl);
        }


        #endregion

        #region Properties

        public object ReturnObject { get; private set; }

        #endregion

        protected override void OnActivated(EventArgs e)
        {
            // Records the form's Name, which the designer sets to "Search", each time the dialog
            // is activated.
            EnviromentVariables.ActiveFormName = this.Name;
        }
    }
}
