/*
 * Checks how UtilityHelper.MakeFilter turns an object's properties into filter entries using the
 * Keyword and IgnoreValue attributes. The Filter class mixes named and unnamed keywords, a
 * property with no keyword, and properties whose blank or null value is or is not ignored. The
 * tests check which entries come out, in which order, and with what name, operator, value and
 * type.
 */
using System;
using System.Linq;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Entity.Common;
using Xunit;

namespace PELNEVIK.SMS.Tests.Presenter
{
    public class UtilityHelperTests
    {
        /// <summary>
        /// Declaration order matters: the expected entries follow the order of these properties.
        /// </summary>
        private class Filter
        {
            [Keyword("ContactCode", KeyOperator.Lide)]
            public string Code { get; set; }
            /// <summary>
            /// With no name given, the keyword is expected to take the property name, CountryID.
            /// </summary>
            [Keyword(KeyOperator.Equal)]
            public Guid? CountryID { get; set; }
            [Keyword("Email", KeyOperator.Lide)]
            public string Email { get; set; }
            public string NoKeyword { get; set; }
            /// <summary>
            /// The typeof(byte) argument shows up as TypeName System.Byte.
            /// </summary>
            [IgnoreValue(true, SystemCode.Blank)]
            [Keyword(typeof(byte), "WorkingStatus", KeyOperator.Equal)]
            public byte WorkingStatus { get; set; }
            [IgnoreValue(true, SystemCode.Blank)]
            [Keyword("SSNMemberStatus", KeyOperator.Equal)]
            public byte? ProcessStatus { get; set; }
            /// <summary>
            /// IgnoreValue(false) keeps this property even when its value is null.
            /// </summary>
            [IgnoreValue(false)]
            [Keyword("Note", KeyOperator.Equal)]
            public string Note { get; set; }
        }

        [Fact]
        public void MakeFilter_TakesKeywordPropertiesWithValues()
        {
            var country = Guid.NewGuid();
            // Email is empty and NoKeyword has no attribute, so neither is expected; ProcessStatus
            // is null and is dropped too.
            var filters = UtilityHelper.MakeFilter(new Filter { Code = "AB", CountryID = country, Email = "", NoKeyword = "x", WorkingStatus = 3, Note = "n" });

            Assert.Equal("ContactCode,CountryID,WorkingStatus,Note", string.Join(",", filters.Select(f => f.Name)));
            Assert.Equal(KeyOperator.Lide, filters[0].Operator);
            Assert.Equal(country, filters[1].Value);
            // For Guid? the type name is the underlying System.Guid, with IsNullable marking it as
            // nullable.
            Assert.True(filters[1].IsNullable);
            Assert.Equal("System.Guid", filters[1].TypeName);
            Assert.Equal("System.Byte", filters[2].TypeName);
        }

        [Fact]
        public void MakeFilter_DropsIgnoredValues_ButKeepsNullWhereTheDefaultIsNotIgnored()
        {
            // Both status properties hold SystemCode.Blank, which their IgnoreValue attributes
            // drop; the null string properties go too, except Note, whose default is not ignored,
            // so it remains with a null value.
            var filters = UtilityHelper.MakeFilter(new Filter { WorkingStatus = (byte)SystemCode.Blank, ProcessStatus = (byte)SystemCode.Blank });

            var note = Assert.Single(filters);
            Assert.Equal("Note", note.Name);
            Assert.Null(note.Value);
        }
    }
}
