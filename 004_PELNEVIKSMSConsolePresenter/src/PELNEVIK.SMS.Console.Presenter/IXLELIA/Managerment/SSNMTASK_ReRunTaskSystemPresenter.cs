/*
 * Presenter for re-running a system task. ReRunTask opens a channel to ITaskSystemService, not the
 * ISSNMService used by the other presenters, and passes the given task definition ID to
 * TaskInstance_UpdateStatus; the channel is disposed once that call returns.
 */
using System;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
	class SSNMTASK_ReRunTaskSystemPresenter
	{       
        private ISSNMTASK_ReRunTaskSystem _View;
        public SSNMTASK_ReRunTaskSystemPresenter(ISSNMTASK_ReRunTaskSystem view)
        {
            _View = view;
        }



        #region ReRun

        public void ReRunTask(Guid taskDefinitionID)
        {
            using (ChannelManager<ITaskSystemService> channel = new ChannelManager<ITaskSystemService>())
            {                
                var serviceCard = channel.CreateGeneralChannel();                
                serviceCard.TaskInstance_UpdateStatus(taskDefinitionID);                
            }        
        }

        #endregion
	}
}
