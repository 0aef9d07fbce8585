/*
 * Describes one file-system entry, file or directory, with its path, size and times, and builds
 * its icon lazily. The first read of Icon calls AssignFileIcon, which picks a folder image, an
 * image keyed by the file extension, or a default; a value set from outside replaces it.
 */
using System;
using System.IO;
using System.Drawing;
using PELNEVIK.Libs.Entity.Properties;

namespace PELNEVIK.Libs.Entity
{
    public class CustomFile
    {
        private Image _Icon;

        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string CurrentDirectory { get; set; }
        public long FileSize { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastAccessTime { get; set; }

        public bool IsDirectory { get; set; }

        public Image Icon
        {
            get
            {
                // Setting Icon to null makes the next read choose the icon again from IsDirectory
                // and FilePath.
                if (_Icon == null)
                {
                    AssignFileIcon();
                }

                return _Icon;
            }
            set
            {
                _Icon = value;
            }
        }

        private void AssignFileIcon()
        {
            if (this.IsDirectory)
            {
                _Icon = Resources.FILE_ICON_FOLDER;
                return;
            }
            string fileExt = Path.GetExtension(FilePath);
            if (!string.IsNullOrEmpty(fileExt))
            {
                // The dot is dropped and the rest upper-cased, so "report.pdf" gives ".pdf", then
                // "PDF", and the lookup key "FILE_ICON_PDF".
                fileExt = fileExt.Substring(1).ToUpper();
                _Icon = (Bitmap)Resources.ResourceManager.GetObject(string.Format("FILE_ICON_{0}", fileExt));
            }
            // Reached when the path has no extension or the resource lookup found nothing under
            // that key.
            if (_Icon == null)
            {
                _Icon = Resources.FILE_ICON_DEFAULT;
            }
        }
    }
}
