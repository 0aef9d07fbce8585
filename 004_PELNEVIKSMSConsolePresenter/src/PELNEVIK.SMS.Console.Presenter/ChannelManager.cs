/*
 * Wraps a WCF ChannelFactory for contract T, built from the client endpoint configuration named
 * after T. Callers create it in a using block and take a channel from one of two methods.
 * CreateGeneralChannel opens an OperationContextScope and adds user ID and client time headers to
 * outgoing messages. CreateSignInChannel adds none. Dispose closes the factory and then the scope.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

using PELNEVIK.Libs.Entity;
using System.ServiceModel.Channels;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter
{    
    class ChannelManager<T> : IDisposable
    {
        private ChannelFactory<T> _ChannelFactory;
        /// <summary>
        /// Set only by CreateGeneralChannel; it stays null for sign-in channels, which is why
        /// Dispose checks it.
        /// </summary>
        private OperationContextScope _Scope;

        public ChannelManager()
        {
            // The name must match a client endpoint in the application configuration, e.g.
            // "WSHttpBinding_IGeneralService" for IGeneralService.
            _ChannelFactory = new ChannelFactory<T>(ResolveEndpointName());
        }

        public void Dispose()
        {
            try
            {
                // Close ends gracefully. If it fails with a communication or timeout error, Abort
                // tears the factory down and the error is swallowed. Any other error is rethrown
                // after Abort, which skips the scope disposal below.
                _ChannelFactory.Close();
            }
            catch(CommunicationException ex)
            {
                this._ChannelFactory.Abort();
            }
            catch (TimeoutException ex)
            {
                this._ChannelFactory.Abort();
            }
            catch (Exception ex)
            {
                this._ChannelFactory.Abort();
                throw;
            }
            _ChannelFactory = null;

            if (_Scope == null)
            {
                return;
            }
            _Scope.Dispose();
            _Scope = null;
        }
        
        /// <summary>
        /// Giải quyết tên Endpoint từ kiểu dữ liệu tham số.
        /// </summary>
        /// <returns>Tên Endpoint.</returns>
        private string ResolveEndpointName()
        {
            return string.Format("WSHttpBinding_{0}", typeof(T).Name);
        }
        
        /// <summary>
        /// Tạo 1 Channel tới dịch vụ
        /// </summary>
        /// <returns>Kiểu dữ liệu tham số</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        public T CreateGeneralChannel()
        {            
            T channel = _ChannelFactory.CreateChannel();

            // The scope makes OperationContext.Current this channel's context on the current
            // thread until it is disposed, which is why the headers added below go on this
            // channel's calls.
            _Scope = new OperationContextScope(channel as IContextChannel);
            //UserID
            MessageHeader<Guid> messageUserId = new MessageHeader<Guid>(UtilityHelper.GetCurrentUser().ID);
            // The service side must read the header with this exact name and namespace.
            MessageHeader untypedUserId = messageUserId.GetUntypedHeader(
                "WCF_HEARDER_USERID",
                "WCF_HEARDER_CUSTOMHEADER");
            //ClientTime
            MessageHeader<DateTime> messageSendTime = new MessageHeader<DateTime>(DateTime.Now);
            MessageHeader untypedSendTime = messageSendTime.GetUntypedHeader(
                "WCF_HEARDER_CLIENTTIME",
                "WCF_HEARDER_CUSTOMHEADER");

            //Đóng gói các gói tin chuẩn bị gửi đi
            OperationContext.Current.OutgoingMessageHeaders.Add(untypedUserId);
            OperationContext.Current.OutgoingMessageHeaders.Add(untypedSendTime);

            return channel;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public T CreateSignInChannel()
        {
            T channel = _ChannelFactory.CreateChannel();

            return channel;
        }
        /// <summary>
        /// Thiết lập thời gian timeout của    channel
        /// </summary>
        /// <param name="sec">Thời gian (sec)</param>
        public void SetTimeout(int sec)
        {
            //Thiết lập thời gian timeout của    channel          
            Binding endpointBinding = this._ChannelFactory.Endpoint.Binding;
            // E.g. 30 gives 00:00:30 for the close, open and send timeouts; the receive timeout is
            // left unchanged.
            TimeSpan timeOutValue = TimeSpan.FromSeconds(sec);
            endpointBinding.CloseTimeout = timeOutValue;
            endpointBinding.OpenTimeout = timeOutValue;
            endpointBinding.SendTimeout = timeOutValue;            
        }        
    }
}
