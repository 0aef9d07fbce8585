/*
 * Moves favourite flags for several kinds of lookup record between a view and a general service
 * channel. Each public method opens a ChannelManager, creates a general channel, and picks a
 * per-kind service call by the simple type name of T; the manager is disposed when the using block
 * ends. Loading splits the fetched records by IsFavourite into the view's two data sources,
 * searching rebuilds one of those sources while merging the view's pending ChangedList, and
 * updating sends ChangedList to the service as JSON. The only state shared between the methods is
 * the view passed to the constructor.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using System.Collections.Generic;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLFAVR001Presenter
    {
        #region ... Variables ...
        /// <summary>
        /// View that supplies ChangedList and receives IsFavouriteDataSource and
        /// NonFavouriteDataSource.
        /// </summary>
        IGSMSGENLFAVR001View _View;
        #endregion

        #region ... Constructors ...
        public GSMSGENLFAVR001Presenter(IGSMSGENLFAVR001View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Clears the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSGENLFAVR001Presenter()
        {
            this._View = null;
        }
        #endregion

        #region ... Methods ...
        /// <summary>
        /// Serializes the whole ChangedList before the switch, so serialization and channel
        /// creation happen even when T matches no case; in that case nothing is sent.
        /// </summary>
        public void UpdateFarouriteFromChangedList<T>()
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = manager.CreateGeneralChannel();

                string modelList = JsonConvert.SerializeObject(_View.ChangedList);

                // Type.Name has no namespace, so a class with one of these names in any namespace
                // takes that branch.
                switch (typeof(T).Name)
                {
                    case "Region":
                        {
                            serviceChannel.Region_UpdateFavourite(modelList);
                            break;
                        }
                    case "CashBook":
                        {
                            serviceChannel.CashBook_UpdateFavourite(modelList);
                            break;
                        }
                    case "Contsize":
                        {
                            serviceChannel.Contsize_UpdateFavourite(modelList);
                            break;
                        }
                    case "GroupOfContact":
                        {
                            serviceChannel.GroupOfContact_UpdateFavourite(modelList);
                            break;
                        }
                    case "ChargeCost":
                        {
                            serviceChannel.ChargeCost_UpdateFavourite(modelList);
                            break;
                        }
                    case "Commodity":
                        {
                            serviceChannel.Commodity_UpdateFavourite(modelList);
                            break;
                        }
                    case "Country":
                        {
                            serviceChannel.Country_UpdateFavourite(modelList);
                            break;
                        }
                    case "Currency":
                        {
                            serviceChannel.Currency_UpdateFavourite(modelList);
                            break;
                        }
                    case "PassBook":
                        {
                            serviceChannel.PassBook_UpdateFavourite(modelList);
                            break;
                        }
                    case "Package":
                        {
                            serviceChannel.Package_UpdateFavourite(modelList);
                            break;
                        }
                    case "PortCity":
                        {
                            serviceChannel.PortCity_UpdateFavourite(modelList);
                            break;
                        }
                    case "ContType":
                        {
                            serviceChannel.ContType_UpdateFavourite(modelList);
                            break;
                        }

                }
            }
        }
        #region LOADING FAVOURITE LIST
        /// <summary>
        /// Fetches every record of kind T and splits it into the favourite and non-favourite grids
        /// of the view.
        /// </summary>
        public void LoadFavouriteListToGrid<T>() 
        {
            IList modelList = null;
            string jsonModel = null;

            Type type = typeof(T);

            using(ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = manager.CreateGeneralChannel();

                switch (type.Name)
                {
                    case "Region":
                        {
                            // Region's service call returns a list directly rather than JSON, so
                            // jsonModel stays null and the deserialization step below is skipped
                            // for it.
                            modelList = serviceChannel.Region_AutoLoad();
                            break;
                        }
                    case "CashBook":
                        {
                            jsonModel = serviceChannel.CashBook_AutoLoad();
                            break;
                        }
                    case "Contsize":
                        {
                            jsonModel = serviceChannel.Contsize_AutoLoad();
                            break;
                        }
                    case "GroupOfContact":
                        {
                            jsonModel = serviceChannel.GroupOfContact_AutoLoad();
                            break;
                        }
                    case "ChargeCost":
                        {
                            jsonModel = serviceChannel.ChargeCost_AutoLoad();
                            break;
                        }
                    case "Commodity":
                        {
                            jsonModel = serviceChannel.Commodity_AutoLoad();
                            break;
                        }
                    case "Country":
                        {
                            jsonModel = serviceChannel.Country_AutoLoad();
                            break;
                        }
                    case "Currency":
                        {
                            jsonModel = serviceChannel.Currency_AutoLoad();
                            break;
                        }
                    case "PassBook":
                        {
                            jsonModel = serviceChannel.PassBook_AutoLoad();
                            break;
                        }
                    case "Package":
                        {
                            jsonModel = serviceChannel.Package_AutoLoad();
                            break;
                        }
                    case "PortCity":
                        {
                            jsonModel = serviceChannel.PortCity_AutoLoad();
                            break;
                        }
                    case "ContType":
                        {
                            jsonModel = serviceChannel.ContType_AutoLoad();
                            break;
                        }
                }

                // For null or empty JSON, modelList keeps its earlier value: null, or the Region
                // list.
                if (!string.IsNullOrEmpty(jsonModel))
                {
                    modelList = JsonConvert.DeserializeObject<List<T>>(jsonModel);
                }

                // IsFavourite is read through dynamic, so each record must expose it or the lookup
                // fails at run time. Any value other than YES, NO included, counts as
                // non-favourite. For records flagged YES, NO and YES, the favourite grid gets two
                // and the other grid gets one. If modelList is null, both sources become null.
                _View.NonFavouriteDataSource = ((List<T>)modelList)?.Where(r => ((dynamic)r).IsFavourite != (byte)BoolStatus.YES).ToList();
                _View.IsFavouriteDataSource = ((List<T>)modelList)?.Where(r => ((dynamic)r).IsFavourite == (byte)BoolStatus.YES).ToList();
            }
        }
        #endregion


        #region GetListForFavorite
        /// <summary>
        /// Searches records of kind T by code and name, then rebuilds one grid from the result and
        /// the pending changes. isSearchFav chooses which grid is rebuilt. Returns the filtered
        /// search result.
        /// </summary>
        public object GetListForFavorite<T>(string code, string name, bool isSearchFav)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                List<T> listRemove;
                List<T> listRemove2;
                List<T> listView;
                List<T> listView2;

                IGeneralService serviceChannel = manager.CreateGeneralChannel();
                string result = null;
                bool hasData;

                IList favList = null;

                switch (typeof(T).Name)
                {
                    case "Region":
                        {
                            // Region's result is serialized here so that every branch reaches the
                            // same JSON deserialization below.
                            result = JsonConvert.SerializeObject(serviceChannel.Region_GetList(code, name,null, false, out hasData));
                            break;
                        }
                    case "CashBook":
                        {
                            result = serviceChannel.CashBook_GetList(code, name,null, false, out hasData);
                            break;
                        }
                    case "Contsize":
                        {
                            // Contsize and Currency also take SystemCode.All as a byte; the other
                            // kinds pass null or zero for their extra filters.
                            result = serviceChannel.Contsize_GetList(code, name, (byte)SystemCode.All, null, false, out hasData);
                            break;
                        }
                    case "GroupOfContact":
                        {
                            result = serviceChannel.GroupOfContact_GetList(code, name,null, false, out hasData);
                            break;
                        }
                    case "ChargeCost":
                        {
                            result = serviceChannel.ChargeCost_GetList(code, name, null, null, null, false, out hasData);
                            break;
                        }
                    case "Commodity":
                        {
                            result = serviceChannel.Commodity_GetList(code, name, false, out hasData);
                            break;
                        }
                    case "Country":
                        {
                            result = serviceChannel.Country_GetList(code,null, name ,null,null,null,Guid.Empty,false, out hasData);
                            break;
                        }
                    case "Currency":
                        {
                            result = serviceChannel.Currency_GetList(code, name,null, (byte)SystemCode.All, false, out hasData);
                            break;
                        }
                    case "PassBook":
                        {
                            result = serviceChannel.PassBook_GetList(code, name,null, false, out hasData);
                            break;
                        }
                    case "Package":
                        {
                            result = serviceChannel.Package_GetList(code, name,null, false, out hasData);
                            break;
                        }
                    case "PortCity":
                        {
                            result = serviceChannel.PortCity_GetList(code, name, null, null, 0, 0, Guid.Empty, false, out hasData);
                            break;
                        }
                    case "ContType":
                        {
                            result = serviceChannel.ContType_GetList(code, name, null, null, null, false, out hasData);
                            break;
                        }

                }

                // favList is still null at this point on every path, so only result decides
                // whether deserialization runs.
                if (!string.IsNullOrEmpty(result) && favList==null)
                {
                    favList = JsonConvert.DeserializeObject<List<T>>(result);
                }

                #region CONDITION DATA SOURCE LIST
                // Favourite search. Keeps pending changes marked YES that appear in the search
                // result, then adds result favourites that are not in ChangedList. Contains,
                // Except and Union use T's default equality, so matching depends on how T defines
                // Equals. Example, assuming equal records compare equal: ChangedList holds A set
                // to YES, and the search returns A stored as NO and C stored as YES. listView is
                // [A], listView2 is [C], and the grid shows [A, C].
                if (isSearchFav == true)
                {
                    // The cast requires ChangedList to hold items of T.
                    listRemove = ((IList<T>)_View.ChangedList).Where(p => ((dynamic)p).IsFavourite == (byte)BoolStatus.YES).ToList();
                    listView = listRemove.Where(p => favList.Contains(p)).ToList();
                    // result is deserialized again into a fresh list, so filtering favList below
                    // does not depend on the list used for Contains above.
                    var tmp = JsonConvert.DeserializeObject<List<T>>(result);
                    favList = tmp.Where(p => ((dynamic)p).IsFavourite == (byte)BoolStatus.YES).ToList();
                    listView2 = ((IList<T>)favList).Except((IList<T>)_View.ChangedList).ToList();
                    // Union drops duplicates and places pending changes first.
                    _View.IsFavouriteDataSource = listView.Union(listView2).ToList();
                }
                else
                {
                    // Non-favourite search, mirroring the branch above: pending changes set to NO
                    // that appear in the result, plus result records not flagged YES that are not
                    // in ChangedList.
                    listRemove2 = ((IList<T>)_View.ChangedList).Where(p => ((dynamic)p).IsFavourite == (byte)BoolStatus.NO).ToList();
                    listView2 = listRemove2.Where(p => favList.Contains(p)).ToList();
                    var tmp2 = JsonConvert.DeserializeObject<List<T>>(result);
                    // Any flag other than YES counts here, which matches the split in
                    // LoadFavouriteListToGrid.
                    favList = tmp2.Where(p => ((dynamic)p).IsFavourite != (byte)BoolStatus.YES).ToList();
                    listView = ((IList<T>)favList).Except((IList<T>)_View.ChangedList).ToList();
                    // Only NonFavouriteDataSource changes in this branch; the favourite grid keeps
                    // its current contents.
                    _View.NonFavouriteDataSource = listView2.Union(listView).ToList();
                }
                #endregion

                // Returns the filtered server list, favourites or non-favourites, and not the
                // merged list shown in the grid.
                return favList;
            }
        }

        #endregion

        #endregion
    }
}
