/*
 * Collects shared keys, file and folder names, data column names and one column width as
 * compile-time constants; nothing here reads them.
 */
namespace PELNEVIK.Libs.Entity
{
    public static class Constants
    {
        #region Const
        /// <summary>
        /// Because these are const, their values are copied into each calling assembly at compile
        /// time, so changing one means rebuilding every assembly that uses it.
        /// </summary>
        public const string CONFIGURATION_SYSTEM_CONFIG = "SystemConfig";
        public const string AUTO_UPDATE_CONTROL_NAME = "uc_stepUpdateView";
        public const string AUTO_UPDATE_TEMP_FOLDER = "AutoUpdateFolder";
        public const string CLIENT_CONFIGURATION_FILE_NAME = "ClientConfig.xml";

        public const string LAST_COLNAME = "LAST_COLNAME";
        public const string ORDER_NUMBER_COLNAME = "ORDER_NUMBER_COLNAME";
        public const string ISFAVOURITE_COLNAME = "IsFavourite";

        public const string ISDELETE_COLNAME = "isDelete";
        public const string USERUPDATE_COLNAME = "UserUpdate";
        public const string USERCREATE_COLNAME = "UserCreate";
        public const string DATEUPDATE_COLNAME = "DateUpdate";
        public const string DATECREATE_COLNAME = "DateCreate";
        public const string ID_COLNAME = "ID";

        public const string UNDEFINED = "Undefined";
        public const int LAST_COLWIDTH = 25;
        #endregion

    }
}
