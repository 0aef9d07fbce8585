/*
 * Tests library helpers without the client. ResManager is run in a separate AppDomain over a
 * temporary folder that holds a copy of the test DLLs and a one-entry Strings.xml. The test also
 * covers UnixPath's handling of trailing slashes and case, and how EmailHelper fills
 * {Type.Property} placeholders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PELNEVIK.Libs.Core.Common.Email;
using PELNEVIK.Libs.Core.Common.Networking;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using Xunit;

namespace PELNEVIK.SMS.Tests.Libs
{
    public class LibsCommonTests
    {
        [Fact]
        public void ResManager_ReadsStringsXmlOfTheProgramFolder_AndFallsBackToTheKey()
        {
            // ResManager loads the file of its AppDomain's folder once: run it in a fresh domain over a temporary folder
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The new domain loads assemblies from its own base folder, so every DLL of the test
            // output is copied there.
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(dll, Path.Combine(folder, Path.GetFileName(dll)));
            File.WriteAllText(Path.Combine(folder, "Strings.xml"),
                "<strings><text category=\"Common\" key=\"COMMON_SAVE_SUCCESS\">Saved successfully.</text></strings>");
            AppDomain domain = AppDomain.CreateDomain("ResManagerTest", null, new AppDomainSetup { ApplicationBase = folder });
            try
            {
                // ReadTexts runs inside the other domain and returns its result through the
                // domain's data slot "texts".
                domain.DoCallBack(ReadTexts);
                // Both the Common and COMMON categories give the file's text, and a missing key
                // comes back as the key itself.
                Assert.Equal("Saved successfully.|COMMON_SAVE_SUCCESS|MISSING_KEY", domain.GetData("texts"));
            }
            finally
            {
                // The domain is unloaded before the folder is deleted, since it holds the DLLs it
                // loaded from there.
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }

        private static void ReadTexts()
        {
            AppDomain.CurrentDomain.SetData("texts", ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS") + "|"
                + ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_SUCCESS") + "|" + ResManager.GetString(ResCategory.Common, "MISSING_KEY"));
        }

        [Fact]
        public void UnixPath_CombinesComparesAndGoesUp()
        {
            // A trailing slash is ignored when combining, comparing and going up, the comparison
            // is case-sensitive, and the parent of a top-level folder is "/".
            Assert.Equal("/home/sms/in", UnixPath.Combine("/home/sms/", "in"));
            Assert.True(UnixPath.Compare("/home/sms/", "/home/sms"));
            Assert.False(UnixPath.Compare("/home/sms", "/home/SMS"));
            Assert.Equal("/home", UnixPath.GetParent("/home/sms/"));
            Assert.Equal("/", UnixPath.GetParent("/home"));
        }

        [Fact]
        public void ParseObjectToEmailTemplate_FillsTypeDotPropertyPlaceholders()
        {
            var user = new UserBase { UserCode = "admin", FullName = null };
            // A null property becomes empty text, and a placeholder for a type that is not in the
            // list stays as written.
            Assert.Equal("Dear admin (), {Company.CompanyName}",
                EmailHelper.ParseObjectToEmailTemplate("Dear {UserBase.UserCode} ({UserBase.FullName}), {Company.CompanyName}", new List<object> { user }));
        }
    }
}
