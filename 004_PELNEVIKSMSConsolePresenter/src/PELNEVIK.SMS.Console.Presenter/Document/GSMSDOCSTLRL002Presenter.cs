/*
 * Backs a telex-release screen. It finds house-bill headers and import sea files by file number,
 * loads a telex release with its detail rows, and builds the bill rows shown for release. The
 * presenter extends GSMSDOCSTLRL000Presenter and reaches the view both through the base _View and
 * through the IGSMSDOCSTLRL002View cast in View. Each service call uses its own channel from a
 * ChannelManager that is disposed when the call returns; most results arrive as JSON and are
 * deserialized with Newtonsoft. The two Process methods collapse rows that share an ID into one
 * row each, and the check methods throw PelnevikException with errors tied to controls.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
	internal class GSMSDOCSTLRL002Presenter : GSMSDOCSTLRL000Presenter
	{
		public GSMSDOCSTLRL002Presenter(IGSMSDOCSTLRL002View view) : base(view)
		{
		}

		/// <summary>
		/// The cast is repeated on every access and throws InvalidCastException if the base view
		/// does not implement IGSMSDOCSTLRL002View.
		/// </summary>
		private IGSMSDOCSTLRL002View View => (IGSMSDOCSTLRL002View)_View;

		~GSMSDOCSTLRL002Presenter()
		{
			_View = null;
		}

		public List<DocumentHeader> GetDocIDByFileNo(string fileNo)
		{
			// Restricts the lookup to house-bill documents by passing the enum's integer value.
			var docType = (int)DocumentType.HouseBL;
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				var headerJson = channel.DocumentHeader_GetDocIDByDocCode1(fileNo, docType);
				return JsonConvert.DeserializeObject<List<DocumentHeader>>(headerJson);
			}
		}

		public List<Entity.GSMS.File> GetFileBySomeCondition(Guid? id, string fileNo)
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// Limits files to import routing and sea movement; both enum values are sent to
				// the service as bytes.
				var byte_routingType = (byte)FileRoutingType.Import;
				var fileMovementType = (byte)FileMovementType.Sea;
				var fileJson = channel.File_GetBySomeCondition(id, fileNo, byte_routingType, fileMovementType);
				return JsonConvert.DeserializeObject<List<Entity.GSMS.File>>(fileJson);
			}
		}

		public List<DummyBillTelexRelease> GetHBLForTelexRelease()
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// The query is scoped by the view's file, MBL, vessel and current telex release.
				// The raw rows can repeat an HBL, so they are merged before returning.
				var hblListJson = channel.HBL_GetListForTelexRelease(View.File.ID, View.Mbl, View.Vessel, View.WorkingTelexRelease.ID);
				var hblList = JsonConvert.DeserializeObject<List<DummyBillTelexRelease>>(hblListJson);
				return ProcessHblList(hblList);
			}
		}

		/// <summary>
		/// Merges rows by ID, keeping the fields of the first row for each ID in input order. For
		/// example, rows (A, CTN), (A, PLT) and (B, CTN) give A with PkgType Pkgs and B with CTN.
		/// Every resulting row is marked as not deleted.
		/// </summary>
		private List<DummyBillTelexRelease> ProcessHblList(List<DummyBillTelexRelease> hblList)
		{
			List<DummyBillTelexRelease> returnList = new List<DummyBillTelexRelease>();

			var uniqueIDs = hblList.Select(r => r.ID).Distinct();
			foreach (var id in uniqueIDs)
			{
				var first = hblList.Where(r => r.ID == id).FirstOrDefault();
				DummyBillTelexRelease item = new DummyBillTelexRelease
				{
					ID = first.ID,
					HBLNo = first.HBLNo,
					HandlingAgent = first.HandlingAgent,
					HandlingAgentCode = first.HandlingAgentCode,
					HandlingAgentName = first.HandlingAgentName,
					PODlvr = first.PODlvr,
					PODlvrCode = first.PODlvrCode,
					PODlvrText = first.PODlvrText,
					CneeID = first.CneeID,
					CneeCode = first.CneeCode,
					CneeName = first.CneeName,
					ShipperID = first.ShipperID,
					ShipperCode = first.ShipperCode,
					ShipperName = first.ShipperName,
					UOM = first.UOM,
					VolType = first.VolType,
					Weight = first.Weight,
					Meas = first.Meas,
					PkgQty = first.PkgQty,
					isDelete = (byte)BoolStatus.False
				};

				var uniquePkgTypes = hblList.Where(r => r.ID == id && !string.IsNullOrEmpty(r.PkgType)).Select(r => r.PkgType).Distinct();
				// Empty package types are ignored. With none left the value is null, one distinct
				// type is kept as is, and several distinct types become the word Pkgs.
				item.PkgType = uniquePkgTypes.Count() > 1 ? "Pkgs" : uniquePkgTypes.FirstOrDefault();

				returnList.Add(item);
			}

			return returnList;
		}

		/// <summary>
		/// Turns saved detail rows into the same bill-row shape, grouping by the detail ID but
		/// taking the result's ID from HBLID. HBLID.Value throws if HBLID is null, and the
		/// destination fields map onto the PODlvr fields.
		/// </summary>
		public List<DummyBillTelexRelease> ProcessTelexReleaseDetailList(List<TelexReleaseDetail> telexDetailList)
		{
			List<DummyBillTelexRelease> returnList = new List<DummyBillTelexRelease>();

			var uniqueIDs = telexDetailList.Select(r => r.ID).Distinct();
			foreach (var id in uniqueIDs)
			{
				var first = telexDetailList.Where(r => r.ID == id).FirstOrDefault();
				DummyBillTelexRelease item = new DummyBillTelexRelease
				{
					ID = first.HBLID.Value,
					HBLNo = first.HBLNo,
					HandlingAgent = first.HandlingAgentID,
					HandlingAgentCode = first.HandlingAgentCode,
					HandlingAgentName = first.HandlingAgentName,
					PODlvr = first.DestinationID,
					PODlvrCode = first.Destination,
					PODlvrText = first.DestinationName,
					CneeID = first.CneeID,
					CneeCode = first.CneeCode,
					CneeName = first.CneeName,
					ShipperID = first.ShipperID,
					ShipperCode = first.ShipperCode,
					ShipperName = first.ShipperName,
					UOM = first.UOM,
					VolType = first.VolType,
					Weight = first.Weight,
					Meas = first.Meas,
					PkgQty = first.PkgQty,
					isDelete = (byte)BoolStatus.False
				};

				var uniquePkgTypes = telexDetailList.Where(r => r.ID == id && !string.IsNullOrEmpty(r.PkgType)).Select(r => r.PkgType).Distinct();
				item.PkgType = uniquePkgTypes.Count() > 1 ? "Pkgs" : uniquePkgTypes.FirstOrDefault();

				returnList.Add(item);
			}

			return returnList;
		}

		public SEmployee GetCurrentLoginAccountInfo()
		{
			using (var channelManager = new ChannelManager<ISSNMService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// Looks up the employee record belonging to the account of the current user.
				return channel.SEmployee_GetById(UtilityHelper.GetCurrentUser().AccountID);
			}
		}

		public Entity.GSMS.File GetFileByFileID()
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// FileID.Value throws when the working telex release has no file ID, so one must
				// be set before this call.
				var jsonResults = channel.File_GetByFileIDForTelexRelease(View.WorkingTelexRelease.FileID.Value);
				var File = JsonConvert.DeserializeObject<Entity.GSMS.File>(jsonResults);
				return File;
			}
		}

		public TelexRelease LoadData(System.Guid id)
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				var data = channel.TelexRelease_GetById(id);
				// A missing release becomes a PelnevikException with the localized not-existed
				// message instead of a null return.
				if (data == null)
				{
					throw new PelnevikException(new TransactionError
					{
						Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED"),
					});
				}

				return data;
			}
		}

		public List<TelexReleaseDetail> LoadTelexReleaseDetailByTelexID(Guid id)
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				return channel.TelexReleaseDetail_GetListByTelexID(id);
			}
		}

		public void CheckHblBeforeSaveAndIssuedTelexRelease()
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// Sends the view's file ID and detail list to the service for checking; the method
				// returns nothing and reads no result from the call.
				channel.TelesRelease_CheckHblBeforeSaveAndIssuedTelexRelease(View.File.ID, View.TelexReleaseDetailList);
			}
		}

		/// <summary>
		/// Overrides the base save check with a single rule: the telex number must be non-empty. A
		/// failure is reported against txtTlxRlsNo under the missing-data message.
		/// </summary>
		protected override void CheckDataBeforeSave()
		{
			var errorsList = new List<ErrorDetail>();

			if (string.IsNullOrEmpty(_View.WorkingTelexRelease.TlxNo))
			{
				var error = new ErrorDetail
				{
					ControlCauseError = "txtTlxRlsNo",
					Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS_DOCS, "GSMS_DOCS_TLRL_TLRLNO"))
				};

				errorsList.Add(error);
			}

			if (errorsList.Count > 0)
			{
				var gex = new PelnevikException(new TransactionError
				{
					Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"),
					ErrorsList = errorsList
				});
				throw gex;
			}
		}

		/// <summary>
		/// Requires a file on the view before processing. A null File produces one error on
		/// txtJobNo and a process-fail exception.
		/// </summary>
		public void CheckDataBeforeProcess()
		{
			var errorsList = new List<ErrorDetail>();
			var requireMessage = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");

			if (_View.File == null)
			{
				var error = new ErrorDetail
				{
					ControlCauseError = "txtJobNo",
					Description = string.Format(requireMessage, ResManager.GetString(ResCategory.GSMS_DOCS, "GSMS_DOCS_TLRL_JOBNO"))
				};

				errorsList.Add(error);
			}

			if (errorsList.Count > 0)
			{
				var gex = new PelnevikException(new TransactionError
				{
					Description = ResManager.GetString(ResCategory.COMMON, "COMMON_PROCESS_FAIL"),
					ErrorsList = errorsList
				});
				throw gex;
			}
		}
	}
}
