/*
 * Builds and uploads an AMS manifest and loads AMS data for the view, using a document service
 * reached through a ChannelManager that is opened and disposed per operation. SendPackage reads
 * the view's working AMS and its detail, cargo detail and cargo sub-detail rows from the service.
 * It nests them into one XML tree, writes it to a temporary file and runs it through an XSL
 * stylesheet. UploadFTP then sends the transformed file to an FTP server. Convert2Dictionary turns
 * each entity into property name/value pairs that become child elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    /// <summary>
    /// Presenter class using MVP Pattern (Model - View - Presenter)
    /// </summary>
    class GSMSDOCSAMSF001Presenter : GSMSDOCSAMSF000Presenter
    {
        #region Properties

        #region View Properties

        /// <summary>
        /// Casts the base view field to the AMS view interface; the constructor only accepts that
        /// interface, so the cast holds for views passed in there.
        /// </summary>
        private IGSMSDOCSAMSF001View View => (IGSMSDOCSAMSF001View)this._View;

        #endregion View Properties

        #endregion Properties

        #region Destructor

        /// <summary>Destructor of this class.
        /// </summary>
        ~GSMSDOCSAMSF001Presenter()
        {
            this._View = null;
        }

        #endregion Destructor

        #region Constructors

        public GSMSDOCSAMSF001Presenter(IGSMSDOCSAMSF001View view)
            : base(view)
        {
        }

        #endregion Constructors

        #region Public functions


        /// <summary>
        /// Automatic load ams
        /// </summary>
        /// <returns></returns>
        public List<AMS> AutoLoad()
        {
            // Each call opens its own channel and disposes it when the using block ends, after the
            // service call has returned its list.
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = channelManager.CreateGeneralChannel();
                return svc.AMS_AutoLoad();
            }
        }


        /// <summary>
        /// Automatic load cargo
        /// </summary>
        /// <param name="amsID">ID of ams</param>
        public void LoadCargo(Guid amsID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = channelManager.CreateGeneralChannel();
                // The service fills both detail lists through out parameters in one call; they are
                // pushed to the view before the sub-details are fetched by the same AMS ID on the
                // still-open channel.
                svc.AMS_AutoLoadCargo(amsID, out var amsDetailList, out var amsCargoDetailList);
                this.View.AMSDetailList = amsDetailList;
                this.View.AMSCargoDetailList = amsCargoDetailList;
                this.View.AMSCargoSubDetailList = svc.GetAMSCargoSubDetailListByAMSID(amsID);

            }
        }       

      /// <summary>
      /// Returns false without writing XML when the view has no working AMS, and true once the
      /// transformed file has been uploaded; service, transform and FTP errors propagate to the
      /// caller.
      /// </summary>
      public bool SendPackage(string temporaryFolder,
          string xSLFolder,
          string ftpServerName,
          string ftpUser,
          string ftpPassword,
          int timeout,
          int upload_capacity)
      {
          // Both folders are created if absent so the writer and the stylesheet path below point
          // to existing directories.
          if (!Directory.Exists(temporaryFolder))
          {
              Directory.CreateDirectory(temporaryFolder);
          }

          if (!Directory.Exists(xSLFolder))
          {
              Directory.CreateDirectory(xSLFolder);
          }

          string xmlFilePath = temporaryFolder + "\\Ams.xml";
          string xmlTransformFilePath = temporaryFolder + "\\XmlTransform.xml";
          // The writer opens Ams.xml at once, even if no AMS is selected; the finally block
          // disposes it on every path.
          StreamWriter sw = new StreamWriter(xmlFilePath);
          try
          {


            XmlSerializer myserializer;
          Dictionary<string, object> queryresult = null;
          List<AMSDetail> AMSDetailList = null;
          List<AMSCargoDetail> AMSCargoDetailList = null;
          List<AMSCargoSubDetail> AMSCargoSubDetailList = null;


            if (this.View.WorkingAMS != null)
             {

                 // The top-level element gets one child per public property of the AMS entity,
                 // named after the property.
                 queryresult = Convert2Dictionary(this.View.WorkingAMS);

                 XElement _ams = new XElement("AMS", queryresult.Select(keyValue =>
                      new XElement(keyValue.Key, keyValue.Value)));

                 using (ChannelManager<IDocumentService> channelManager2 = new ChannelManager<IDocumentService>())
                 {
                     IDocumentService _svc = channelManager2.CreateGeneralChannel();

                     // Builds three nested levels: each AMSDetail holds a ListAMSCargoDetail, and
                     // each AMSCargoDetail holds a ListAmsCargoSubDetail, each level fetched by
                     // its parent's ID.
                     AMSDetailList = _svc.GetAMSDetailListByAMSID(this.View.WorkingAMS.ID);

                     XElement _listAmsDetails = new XElement("ListAMSDetail");


                     foreach (AMSDetail a in AMSDetailList)
                     {
                         queryresult = Convert2Dictionary(a);

                         XElement _amsDetail = new XElement("AMSDetail", queryresult.Select(keyValue =>
                              new XElement(keyValue.Key, keyValue.Value)));

                         XElement _listAmsCargoDetail = new XElement("ListAMSCargoDetail");
                         AMSCargoDetailList = _svc.GetAMSCargoDetailListByAMSDetailID(a.ID);

                            foreach (AMSCargoDetail ac in AMSCargoDetailList)
                            {
                                queryresult = Convert2Dictionary(ac);

                                XElement _amsCargoDetail = new XElement("AMSCargoDetail", queryresult.Select(keyValue =>
                                      new XElement(keyValue.Key, keyValue.Value)));                                
                                // The cargo element is added to its list before its sub-detail
                                // list is appended, which still ends up inside it because the
                                // element is added by reference.
                                _listAmsCargoDetail.Add(_amsCargoDetail);

                                XElement _listAmsCargoSubDetail = new XElement("ListAmsCargoSubDetail");
                                AMSCargoSubDetailList = _svc.GetAMSCargoSubDetailListByAMSCargoDetailID(ac.ID);

                                foreach (AMSCargoSubDetail acs in AMSCargoSubDetailList)
                                {
                                    queryresult = Convert2Dictionary(acs);
                                    // A property whose value is null becomes an empty element, so
                                    // every property name appears in the XML.
                                    XElement _amsCargoSubDetail = new XElement("AMSCargoSubDetail", queryresult.Select(keyValue =>
                                          new XElement(keyValue.Key, keyValue.Value)));
                                    _listAmsCargoSubDetail.Add(_amsCargoSubDetail);
                                }

                                _amsCargoDetail.Add(_listAmsCargoSubDetail);

                            }
                            _amsDetail.Add(_listAmsCargoDetail);

                         _listAmsDetails.Add(_amsDetail);


                     }
                     _ams.Add(_listAmsDetails);


                 }
                 myserializer = new XmlSerializer(_ams.GetType());
                 // XElement can be handled by XmlSerializer, so this writes the whole tree to
                 // Ams.xml.
                 myserializer.Serialize(sw, _ams);
                 // The writer must be closed here so the file is flushed and released before the
                 // transform reads it.
                 sw.Close();

                 XslCompiledTransform myXslTran = new XslCompiledTransform();
                 //loads the xsl
                 myXslTran.Load(xSLFolder + "\\ManifestSchema.xsl");

                 // Removes any XmlTransform.xml left from an earlier run before the transform
                 // writes a new one.
                 DeleteFileExits(temporaryFolder, "XmlTransform.xml");


                 myXslTran.Transform(xmlFilePath, xmlTransformFilePath);

                 UploadFTP(xmlTransformFilePath,
                        ftpServerName,
                        ftpUser,
                        ftpPassword,
                        timeout,
                        upload_capacity,
                        this.View.WorkingAMS.DocumentCode.ToString() + "(" + DateTime.Now.ToString("ddd-MMM-yyyy hh-mm-ss tt") + ")");
                 return true;
             }
             sw.Close();
             return false;
          }
          finally
          {
              sw.Dispose();
          }
      }

      /// <summary>
      /// Reads property names from a fresh instance of T, so T needs a public parameterless
      /// constructor, then looks each name up on obj's runtime type and stores its current value.
      /// </summary>
      public static Dictionary<string, Object> Convert2Dictionary<T>(T obj) where T : class, new()
        {
            var entity = new T();

            var props = ((Object)entity).GetType().GetProperties();

            Dictionary<string, Object> queryresult = new Dictionary<string, Object>();
            queryresult = new Dictionary<string, Object>();

            foreach (var prop in props)
            {
                queryresult.Add(prop.Name, obj.GetType().GetProperty(prop.Name).GetValue(obj, null));
            }
            return queryresult;
        }


        /// <summary>
        /// Same lookup as Convert2Dictionary, repeated per item, giving one dictionary per element
        /// in list order; an empty input gives an empty list.
        /// </summary>
        public static List<Dictionary<string, Object>> Convert2ListDictionary<T>(List<T> listobj) where T : class, new()
        {
            var entity = new T();

            var props = ((Object)entity).GetType().GetProperties();

            Dictionary<string, Object> queryresult = new Dictionary<string, Object>();

            List<Dictionary<string, Object>> listqueryresult = new List<Dictionary<string, Object>>();

            foreach (T objItem in listobj)
            {
                queryresult = new Dictionary<string, Object>();

                foreach (var prop in props)
                {
                    queryresult.Add(prop.Name, objItem.GetType().GetProperty(prop.Name).GetValue(objItem, null));
                }
                listqueryresult.Add(queryresult);
            }
            return listqueryresult;
        }

        /// <summary>
        /// Joins folder and file name with a backslash and deletes the file only if it exists, so
        /// calling it for a missing file does nothing.
        /// </summary>
        public void DeleteFileExits(string temporaryFolder, string fileName)
        {
            string filePath = temporaryFolder + "\\" + fileName;
            FileInfo fileInfo = new FileInfo(filePath);

            if (fileInfo.Exists)
            {
                fileInfo.Delete();
            }
        }

        public void UploadFTP(string filePath,
           string uploadPath,
           string ftpUser,
           string ftpPassword,
           int timeout,
           int upload_capacity,
           string nameFile)
        {
            FileInfo objAppFile = new FileInfo(filePath);

            FtpWebRequest ftpRequest = (FtpWebRequest)FtpWebRequest.Create(new
            Uri(uploadPath + "\\" + nameFile + ".xml"));
            ftpRequest.Credentials = new System.Net.NetworkCredential(ftpUser, ftpPassword);
            ftpRequest.KeepAlive = false;
            ftpRequest.Timeout = timeout;
            ftpRequest.Method = "STOR";
            ftpRequest.UseBinary = true;
            // ContentLength is set from the local file size before the request stream is opened.
            ftpRequest.ContentLength = objAppFile.Length;

            FileStream objfilestream = null;
            Stream objstream = null;

            try
            {
                objfilestream = objAppFile.OpenRead();

                // upload_capacity is the chunk size in bytes and should be positive; with 0 the
                // first read returns 0 and the loop ends without writing.
                int buffLength = upload_capacity;
                byte[] buff = new byte[buffLength];
                int contentLen;

                objstream = ftpRequest.GetRequestStream();

                contentLen = objfilestream.Read(buff, 0, buff.Length);

                // Copies the file in chunks until Read returns 0 at end of file; a 2500-byte file
                // with a 1024-byte buffer goes out as 1024, 1024 and 452 bytes.
                while (contentLen != 0)
                {
                    objstream.Write(buff, 0, contentLen);
                    contentLen = objfilestream.Read(buff, 0, buff.Length);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objstream != null)
                {
                    // Closing the request stream completes the STOR upload; the local file stream
                    // is then released.
                    objstream.Close();
                    objstream.Dispose();
                }
                if (objfilestream != null)
                {
                    objfilestream.Close();
                    objfilestream.Dispose();

                }
                // Abort runs on every path and ends the request once the streams are closed.
                ftpRequest.Abort();
            }
        }


        /// <summary>
        ///  Soft delete ams
        /// </summary>
        public void DeleteAMS()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                var svc = channelManager.CreateGeneralChannel();
                // The soft-delete call takes a list, so the single working AMS ID is wrapped in a
                // one-item list.
                svc.AMS_SoftDelete(new List<Guid> { base._View.WorkingAMS.ID });
            }
        }
        #endregion Public functions
    }
}
