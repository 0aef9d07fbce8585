/*
 * Backs a task-system list screen. It reads the task type, time range, schedule and status filters
 * from the view and asks the task service for matching tasks, returning the JSON reply as a
 * DataTable. It also deletes the selected tasks by ID. ClearData blanks the view filters that
 * GetTaskForList sends.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data;

using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMTASK_TaskSystemPresenter
    {
        private ISSNMTASK_TaskSystem _View;

        public SSNMTASK_TaskSystemPresenter(ISSNMTASK_TaskSystem view)
        {
            _View = view;
        }

        public void SaveData()
        {
            using (ChannelManager<IGeneralService> csmgCRUD = new ChannelManager<IGeneralService>())
            {
                IGeneralService svCRUD = csmgCRUD.CreateGeneralChannel();
            }
        }

        public void ClearData()
        {
            // The task type goes back to Guid.Empty, and the start time, schedule, status and end
            // time are set to null.
            _View.TaskTypeID1 = Guid.Empty;
            _View.startTime1 = null;
            _View.Schedule1 = null;
            _View.Status1 = null;
            _View.endTime1 = null;
        }

        public DataTable GetTaskForList()
        {
            using (ChannelManager<ITaskSystemService> csmgCRUD = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svCRUD = csmgCRUD.CreateGeneralChannel();
                DataTable taskList = new DataTable();
                // The view filters are passed in order (type, start, end, schedule, status),
                // followed by two fixed zero arguments. The empty DataTable built just above is
                // replaced by the deserialized reply.
                taskList = JsonConvert.DeserializeObject<DataTable>(svCRUD.GetTaskForList(_View.TaskTypeID1,_View.startTime1, _View.endTime1, _View.Schedule1, _View.Status1, 0, 0));
                return taskList;
            }
        }

        public DataTable AutoLoad()
        {
            using (ChannelManager<ITaskSystemService> csmgCRUD = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svCRUD = csmgCRUD.CreateGeneralChannel();
                DataTable taskList = new DataTable();
                // Uses the same service call as GetTaskForList, but only the status filter is
                // applied. Type, times and schedule are passed as null.
                taskList = JsonConvert.DeserializeObject<DataTable>(svCRUD.GetTaskForList(null, null, null, null, _View.Status1,0,0 ));
                return taskList;
            }
        }


        public void DeleteTaskSystem(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ITaskSystemService> csmgCRUD = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svCRUD = csmgCRUD.CreateGeneralChannel();
                // Sends all given IDs to the task service's delete-list call in one request.
                svCRUD.Task_DeleteList(objsNeedDelete);
            }
        }
    }
}
