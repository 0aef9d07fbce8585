/*
 * Shows every contact group as a checkable item and pre-checks the groups found in the contact
 * view's GroupMemberList. On OK it rebuilds that membership list from the checked items. The new
 * list and the joined group names are written back to the GSMSGENLCTCT001View passed in, which is
 * also flagged as changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Dialog choosing the contact groups the working contact of GSMSGENLCTCT001View belongs to.
    /// </summary>
    internal partial class GSMSGENLCTCT005View : FormBase, IGSMSGENLCTCT005View
    {
        #region Field Declaration

        private GSMSGENLCTCT001View _ContactView;
        private GSMSGENLCTCT005Presenter _Presenter;

        #endregion

        #region Constructor

        public GSMSGENLCTCT005View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the presenter and working data; the parameterless one just
        /// builds the controls.
        /// </summary>
        public GSMSGENLCTCT005View(GSMSGENLCTCT001View contactView)
            : this()
        {
            _ContactView = contactView;
            _Presenter = new GSMSGENLCTCT005Presenter();

            WorkingContact = contactView.WorkingContact;
            // A null GroupMemberList becomes an empty list, so the Exists test in LoadGroupList
            // always has a list to search.
            WorkingGroupMember = contactView.GroupMemberList ?? new List<GroupMember>();

            AssignFromResource();
            LoadGroupList();
        }

        #endregion

        #region Properties

        public List<GroupMember> WorkingGroupMember { get; set; }

        public Contact WorkingContact { get; set; }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_SELECTGROUP");
            lblGroup.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP");
            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            EnviromentVariables.ActiveFormName = this.Name;
        }

        #endregion

        #region Event Handle

        private void LoadGroupList()
        {
            foreach (GroupOfContact group in _Presenter.GetGroupOfContactList())
            {
                // A group starts checked when any existing member row carries its ID as GroupID.
                lstGroup.Items.Add(group, WorkingGroupMember.Exists(m => m.GroupID == group.ID));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The old membership is replaced, not merged: one GroupMember per checked group, each
            // with the working contact's ID. With groups "A" and "B" checked, CollectGroupName
            // becomes "A, B"; with none checked, the list is empty and the name is an empty
            // string.
            var members = new List<GroupMember>();
            var names = new List<string>();
            foreach (GroupOfContact group in lstGroup.CheckedItems)
            {
                members.Add(new GroupMember { ContactID = WorkingContact.ID, GroupID = group.ID });
                names.Add(group.GroupName);
            }

            WorkingGroupMember = members;
            WorkingContact.CollectGroupName = string.Join(", ", names);
            _ContactView.GroupMemberList = members;
            _ContactView.DataChanged = true;
        }

        #endregion
    }
}
