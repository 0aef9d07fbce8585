using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PELNEVIK.SMS.Services.Host
{
    /// <summary>
    /// The operations the conventions can't serve: sign-in, change of password, profile and code lists, employee info,
    /// the action confirmed on a contact.
    /// </summary>
    public static partial class OperationDispatcher
    {
        #region Named Handlers
        private static bool ServeNamed(OperationCall call, out object result)
        {
            result = null;
            switch (call.Name)
            {
                case "CompanyUser_SignIn":
                    result = SignIn((string)call.Args[0], (string)call.Args[1]);
                    return true;
                case "CompanyUser_ChangePassword":
                    JObject user = SignIn((string)call.Args[0], (string)call.Args[1]);
                    user["Password"] = (string)call.Args[2];
                    Secure(call, user, null);
                    user["ForceChangePassword"] = 0;
                    Stamp(call, user, _UserUpdateNames, _DateUpdateNames);
                    return true;
                case "ProfileConfig_GetCurrentUserProfileList":
                case "ProfileConfig_GetSharedProfileList":
                    Guid owner = call.Name.Contains("Current") ? call.UserId : Guid.Empty;
                    result = new JArray(Query(call).Children<JObject>().Where(r => Same(r["HeadID"], owner)));
                    return true;
                case "Contact_UpdateContactAction":
                    result = ContactAction(call);
                    return true;
                case "SEmployee_GetUserTypeList":
                    result = new JArray(Table("SystemCode").Where(r => Same(r["SystemCodeType"], (int)PELNEVIK.SMS.Entity.Common.SystemCode.UserType)));
                    return true;
                case "SEmployee_GetList2":
                    result = EmployeeList(call);
                    return true;
                case "SEmployee_GetInfoById":
                    JObject employee = call.Rows.FirstOrDefault(r => Id(r) == (Guid)call.Args[0]);
                    JObject account = Table("CompanyUser").FirstOrDefault(r => employee != null && Same(r["AccountID"], Id(employee)));
                    call.Args[1] = JsonConvert.SerializeObject(employee);
                    call.Args[2] = JsonConvert.SerializeObject(WithoutSecrets(account));
                    call.Args[3] = JsonConvert.SerializeObject(Table("HistoryUser").LastOrDefault(r => account != null && r.Properties().Any(p => p.Name != "ID" && Same(p.Value, Id(account)))));
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The employees found by the convention, further filtered by what it can't map (gender, age, birthday month and
        /// the fields of the employee's sign-in account), each with its account's user type.
        /// </summary>
        private static JArray EmployeeList(OperationCall call)
        {
            Func<string, object> arg = name => call.Args[Array.FindIndex(call.Parameters, p => p.Name == name)];
            Func<string, int, bool, bool> within = (name, value, from) => IsEmpty(arg(name)) || (value >= 0 && (from ? value >= (int)arg(name) : value <= (int)arg(name)));
            JArray rows = new JArray();
            foreach (JObject row in Query(call).Children<JObject>())
            {
                JObject account = Table("CompanyUser").FirstOrDefault(u => Same(u["AccountID"], Id(row)));
                DateTime? birthday = (DateTime?)row["Dateofbirth"];
                DateTime today = DateTime.Today;
                int age = birthday == null ? -1 : today.Year - birthday.Value.Year - (birthday.Value.AddYears(today.Year - birthday.Value.Year) > today ? 1 : 0);
                int month = birthday == null ? -1 : birthday.Value.Month;
                if ((IsEmpty(arg("gender")) || Same(row["Sex"], arg("gender"))) && within("ageFrom", age, true) && within("ageTo", age, false)
                    && within("birthdayFrom", month, true) && within("birthdayto", month, false)
                    && (IsEmpty(arg("loginAccount")) || (account != null && ((string)account["UserCode"]).IndexOf(((string)arg("loginAccount")).Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                    && (IsEmpty(arg("loginStatus")) || (account != null && Same(account["IsLocked"], arg("loginStatus"))))
                    && (IsEmpty(arg("userType")) || (account != null && Same(account["UserType"], arg("userType")))))
                {
                    JObject item = (JObject)row.DeepClone();
                    item["UserType"] = account == null ? null : account["UserType"];
                    rows.Add(item);
                }
            }
            return rows;
        }

        /// <summary>
        /// The action confirmed on a contact (approve dialog) goes into its history, and the contact becomes a member, the
        /// status whose history the dialog lists; the stored contact is returned.
        /// </summary>
        private static JObject ContactAction(OperationCall call)
        {
            JObject contact = call.Rows.FirstOrDefault(r => Id(r) == Id(JObject.Parse((string)call.Args[0])));
            JObject history = new JObject { { "ID", Guid.NewGuid() }, { "ContactID", Id(contact) }, { "Action", (byte)call.Args[2] }, { "Notes", (string)call.Args[3] } };
            Stamp(call, history, _UserCreateNames, _DateCreateNames);
            Table("ContactHistory").Add(history);
            contact["SSNMemberStatus"] = (int)PELNEVIK.SMS.Entity.Common.ContactMemberStatus.Member;
            Stamp(call, contact, _UserUpdateNames, _DateUpdateNames);
            return contact;
        }

        /// <summary>
        /// The user with this code and password; refuses an unknown user or a wrong password.
        /// </summary>
        private static JObject SignIn(string userName, string password)
        {
            JObject user = Table("CompanyUser").FirstOrDefault(u => string.Equals((string)u["UserCode"], (userName ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase)
                && !_DeletedNames.Any(name => IsSet(u[name])));
            if (user == null || (string)user["Password"] != Hash(password, (string)user["SaltTxt"]))
                throw new FaultException("The user name or the password is not correct.");
            return user;
        }
        #endregion

        #region Passwords
        /// <summary>
        /// Stores a password given in clear as a salted hash; an empty one keeps the old hash.
        /// </summary>
        private static void Secure(OperationCall call, JObject row, JObject old)
        {
            if (call.EntityType == null || call.EntityType.GetProperty("SaltTxt") == null)
                return;
            string password = (string)row["Password"];
            if (string.IsNullOrEmpty(password))
            {
                row["Password"] = old == null ? null : old["Password"];
                row["SaltTxt"] = old == null ? null : old["SaltTxt"];
                return;
            }
            row["SaltTxt"] = Guid.NewGuid().ToString("N");
            row["Password"] = Hash(password, (string)row["SaltTxt"]);
        }

        private static string Hash(string password, string salt)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)));
        }
        #endregion
    }
}
