/*
 * Build records with number, date and file name, plus the current one; inside this namespace
 * Version names this class, not System.Version.
 */
using System;
using System.Collections.Generic;

namespace PELNEVIK.Libs.Entity.UI
{
    public class VersionConfiguration
    {
        public Version CurrentVersion { get; set; }
        public List<Version> VersionsList { get; set; }
    }

    public class Version
    {
        public int Build { get; set; }
        public DateTime BuildDate { get; set; }
        public String FileName { get; set; }
    }
}
