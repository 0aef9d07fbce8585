/*
 * Validates the working file of a file-editing view before it is saved, and looks up port cities
 * by code. CheckDataBeforeSave overrides the base presenter's method and reads every value from
 * View.WorkingFile. It gathers all failures into one list instead of stopping at the first, and
 * throws a single PelnevikException carrying that list only when at least one check failed. Each
 * ErrorDetail holds the name of the control at fault and a message built from ResManager resource
 * keys and the field labels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE017Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// Gives typed access to the view held in the base class's _View field; the explicit cast
        /// throws InvalidCastException if that field holds a view of another type.
        /// </summary>
        Interface.IGSMSDOCSFILE017View View
        {
            get
            {
                return (Interface.IGSMSDOCSFILE017View)this._View;
            }
        }
        public GSMSDOCSFILE017Presenter(Interface.IGSMSDOCSFILE017View view)
            : base(view)
        {
            
        }
        ~GSMSDOCSFILE017Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Looks up a port city by code through the general service, passing null for the second
        /// argument and the fixed moving type of 1. The service's result is returned unchanged, and
        /// the channel manager is disposed before the caller receives it.
        /// </summary>
        public PortCity GetPortCityByCode(string portCode)
        {
            const byte movingType = 1;
            using (var cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService c = cm.CreateGeneralChannel();
                return c.PortCity_GetByCodeAndMovingType(portCode, null, movingType);
            }
        }

        /// <summary>
        /// The checks run in a fixed order: date ordering, then origin and destination codes being
        /// different, then each code and its name being filled together. Nothing returns early, so
        /// the order only sets the order of entries in the error list; a file with one date error
        /// and one missing name yields two entries in one exception.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Collects every failure. When the file passes all checks the list stays empty and the
            // method returns without throwing.
            var errs = new List<ErrorDetail>();
            // The date message is formatted with two labels, the earlier field first and then the
            // later one, for example "ETD1", "ETA1".
            var invalidDateErrorMes = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            // Formatted with one argument, the label of the missing field, in the four code and
            // name checks at the end.
            var fieldRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            

            // Check ngày 
            if (this.View.WorkingFile.Etd1 != null)
            {
                // ETA1
                if (this.View.WorkingFile.Eta1 != null)
                {
                    // Ngay ETA1 < ETD1
                    if (this.View.WorkingFile.Eta1.Value.Date < this.View.WorkingFile.Etd1.Value.Date)
                    {
                        // The date checks enforce the sequence ETD1, ETA1, ETD2, ETA2, ETD3, ETA3
                        // by comparing every pair in it, fifteen comparisons in all. A pair is
                        // tested only when both of its dates are set, and it fails when the later
                        // field falls on an earlier day. Only the Date parts are compared, so ETD1
                        // at 23:00 and ETA1 at 01:00 on the same day pass, while ETA1 one day
                        // before ETD1 fails.
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD1",
                            Description = string.Format(invalidDateErrorMes, "ETD1","ETA1")
                        });
                    }
                }
                // ETD2
                if (this.View.WorkingFile.Etd2 != null)
                {
                    // Ngay ETD2 < ETD1
                    if (this.View.WorkingFile.Etd2.Value.Date < this.View.WorkingFile.Etd1.Value.Date)
                    {
                        // Each failure is put on the control of the earlier field in its pair;
                        // here ETD2 falling before ETD1 is reported on dtETD1, not on an ETD2
                        // control.
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD1",
                            Description = string.Format(invalidDateErrorMes, "ETD1", "ETD2")
                        });
                    }
                }
                // ETA2
                if (this.View.WorkingFile.Eta2 != null)
                {
                    // Ngay ETA2 < ETD1
                    if (this.View.WorkingFile.Eta2.Value.Date < this.View.WorkingFile.Etd1.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD1",
                            Description = string.Format(invalidDateErrorMes, "ETD1", "ETA2")
                        });
                    }
                }
                // ETD3
                if (this.View.WorkingFile.Etd3 != null)
                {
                    // Ngay ETD3 < ETD1
                    if (this.View.WorkingFile.Etd3.Value.Date < this.View.WorkingFile.Etd1.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD1",
                            Description = string.Format(invalidDateErrorMes, "ETD1", "ETD3")
                        });
                    }
                }
                // ETA3
                if (this.View.WorkingFile.Eta3 != null)
                {
                    // Ngay ETA3 < ETD1
                    if (this.View.WorkingFile.Eta3.Value.Date < this.View.WorkingFile.Etd1.Value.Date)
                    {
                        // Because every pair is tested, one early date can raise several entries.
                        // With ETD1 set and ETA1, ETD2 and ETA3 all on days before it, dtETD1
                        // alone receives three errors.
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD1",
                            Description = string.Format(invalidDateErrorMes, "ETD1", "ETA3")
                        });
                    }
                }
            }
            
            // ETA1
            if (this.View.WorkingFile.Eta1 != null)
            {
                // ETD2
                if (this.View.WorkingFile.Etd2 != null)
                {
                    // Ngay ETD2 < ETA1
                    if (this.View.WorkingFile.Etd2.Value.Date < this.View.WorkingFile.Eta1.Value.Date)
                    {
                        // This block does not depend on ETD1 being set. An empty ETD1 leaves the
                        // checks from ETA1 onward running, and an unset middle date is skipped, so
                        // ETA1 is still compared directly with the later dates.
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA1",
                            Description = string.Format(invalidDateErrorMes, "ETA1", "ETD2")
                        });
                    }
                }
                // ETA2
                if (this.View.WorkingFile.Eta2 != null)
                {
                    // Ngay ETA2 < ETA1
                    if (this.View.WorkingFile.Eta2.Value.Date < this.View.WorkingFile.Eta1.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA1",
                            Description = string.Format(invalidDateErrorMes, "ETA1", "ETA2")
                        });
                    }
                }
                // ETD3
                if (this.View.WorkingFile.Etd3 != null)
                {
                     // Ngay ETD3 < ETA1
                    if (this.View.WorkingFile.Etd3.Value.Date < this.View.WorkingFile.Eta1.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA1",
                            Description = string.Format(invalidDateErrorMes, "ETA1", "ETD3")
                        });
                    }
                }
                // ETA3
                if (this.View.WorkingFile.Eta3 != null)
                {
                    // Ngay ETA3 < ETA1
                    if (this.View.WorkingFile.Eta3.Value.Date < this.View.WorkingFile.Eta1.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA1",
                            Description = string.Format(invalidDateErrorMes, "ETA1", "ETA3")
                        });
                    }
                }
            }
            // ETD2
            if (this.View.WorkingFile.Etd2 != null)
            {
                // ETA2
                if (this.View.WorkingFile.Eta2 != null)
                {
                    // Ngay ETA2 < ETD2
                    if (this.View.WorkingFile.Eta2.Value.Date < this.View.WorkingFile.Etd2.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD2",
                            Description = string.Format(invalidDateErrorMes,"ETD2","ETA2")
                        });
                    }
                    
                }
                // ETD3
                if (this.View.WorkingFile.Etd3 != null)
                {
                    // Ngay ETD3 < ETD2
                    if (this.View.WorkingFile.Etd3.Value.Date < this.View.WorkingFile.Etd2.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD2",
                            Description = string.Format(invalidDateErrorMes,"ETD2","ETD3")
                        });
                    }
                }
                // ETA3
                if (this.View.WorkingFile.Eta3 != null)
                {
                    // Ngay ETA3 < ETD2
                    if (this.View.WorkingFile.Eta3.Value.Date < this.View.WorkingFile.Etd2.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD2",
                            Description = string.Format(invalidDateErrorMes, "ETD2","ETA3")
                        });
                    }
                }
            }
            // ETA2
            if (this.View.WorkingFile.Eta2 != null)
            {
                // ETD3
                if (this.View.WorkingFile.Etd3 != null)
                {
                    // Ngay ETD3 < ETA2
                    if (this.View.WorkingFile.Etd3.Value.Date < this.View.WorkingFile.Eta2.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA2",
                            Description = string.Format(invalidDateErrorMes, "ETA2","ETD3")
                        });
                    }
                }
                // ETA3
                if (this.View.WorkingFile.Eta3 != null)
                {
                    // Ngay ETA3 < ETA2
                    if (this.View.WorkingFile.Eta3.Value.Date < this.View.WorkingFile.Eta2.Value.Date)
                    {
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETA2",
                            Description = string.Format(invalidDateErrorMes, "ETA2","ETA3")
                        });
                    }
                }
            }
            // ETA3
            if (this.View.WorkingFile.Eta3 != null)
            {
                // ETD3
                if (this.View.WorkingFile.Etd3 != null)
                {
                    // Ngay ETA3 < ETD3
                    if (this.View.WorkingFile.Eta3.Value.Date < this.View.WorkingFile.Etd3.Value.Date)
                    {
                        // This is the last pair of the sequence. The block is entered on ETA3
                        // being set, yet the error goes on dtETD3, following the rule that the
                        // earlier field's control is marked.
                        errs.Add(new ErrorDetail
                        {
                            ControlCauseError = "dtETD3",
                            Description = string.Format(invalidDateErrorMes, "ETD3","ETA3")
                        });
                    }
                }

            }

            // Origin and destination are compared only when both codes are non-empty. The ==
            // comparison is an exact, case-sensitive string match, so "ABC" and "ABC" fail, while
            // "abc" and "ABC" pass.
            if (!String.IsNullOrEmpty(this.View.WorkingFile.FdestCode) && !String.IsNullOrEmpty(this.View.WorkingFile.PORCode))
            {
                if (this.View.WorkingFile.FdestCode.ToString() == this.View.WorkingFile.PORCode.ToString())
                {
                    // Shown on the destination code control, with a message formatted from the
                    // origin and destination code labels.
                    errs.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtDestCode",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                    });
                }
            }

            // PORCode 
            if (string.IsNullOrWhiteSpace(this.View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(this.View.WorkingFile.PORName))
            {
                // This check and the next three require each code and its name to be filled
                // together, and they treat whitespace-only text as empty. A name without a code
                // marks the code control, and a code without a name marks the name control. Origin
                // and destination are checked separately, so both can fail at once.
                errs.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(this.View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(this.View.WorkingFile.FdestName))
            {
                errs.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            if (!string.IsNullOrWhiteSpace(this.View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(this.View.WorkingFile.PORName))
            {
                errs.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(this.View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(this.View.WorkingFile.FdestName))
            {
                errs.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            // All collected ErrorDetail entries go out in one TransactionError whose Description
            // is the general save-failure message, so the caller gets every problem from one call.
            if (errs.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errs
                });
            }
        }
    }
}
