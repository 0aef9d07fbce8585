/*
 * Holds string-file keys as constants whose values equal their names, for lookup through
 * ResManager.GetString; when Strings.xml lacks a key, GetString returns the key, so that name is
 * what the user sees.
 */
namespace PELNEVIK.Libs.Core.Common.Resource
{
    /// <summary>
    /// Keys of the strings file used by name
    /// </summary>
    public static class ResName
    {
        public const string GSMS_GENERAL_PKGSCODE = "GSMS_GENERAL_PKGSCODE";
        public const string GSMS_GENERAL_PKGSNAME = "GSMS_GENERAL_PKGSNAME";
        public const string GSMS_GENERAL_PKGSNOTE = "GSMS_GENERAL_PKGSNOTE";
        public const string GSMS_GENERAL_PKGS = "GSMS_GENERAL_PKGS";
        public const string COMMON_DELETE_CURRENT_ASK = "COMMON_DELETE_CURRENT_ASK";
        public const string COMMON_DELETE_SUCCESS = "COMMON_DELETE_SUCCESS";
        public const string COMMON_SAVE_SUCCESS = "COMMON_SAVE_SUCCESS";
        public const string COMMON_SAVE_NO_DATA_CHANGED = "COMMON_SAVE_NO_DATA_CHANGED";
    }
}
