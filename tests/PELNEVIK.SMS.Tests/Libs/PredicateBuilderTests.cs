/*
 * Tests PredicateBuilder.FilterSourceByKeywords over three in-memory documents. Each KeywordInfo
 * names a property, an operator and a value, and the test checks which document codes remain in
 * source order. The cases cover a case-insensitive partial match, equality on a nullable property,
 * and two date bounds combined with an empty keyword.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using Xunit;

namespace PELNEVIK.SMS.Tests.Libs
{
    public class PredicateBuilderTests
    {
        /// <summary>
        /// Keywords address these properties by name through KeywordInfo.Name.
        /// </summary>
        public class Doc
        {
            public string DocCode { get; set; }
            public byte? ShipmentType { get; set; }
            public DateTime ETD { get; set; }
        }

        /// <summary>
        /// Two codes differ only in case, one ShipmentType is null, and the ETDs fall one month
        /// apart.
        /// </summary>
        private static readonly List<Doc> Docs = new List<Doc>
        {
            new Doc { DocCode = "HBL-001", ShipmentType = 1, ETD = new DateTime(2024, 1, 10) },
            new Doc { DocCode = "hbl-002", ShipmentType = 2, ETD = new DateTime(2024, 2, 10) },
            new Doc { DocCode = "BKG-003", ShipmentType = null, ETD = new DateTime(2024, 3, 10) }
        };

        private static List<string> Filter(params KeywordInfo[] keywords)
        {
            return PredicateBuilder.FilterSourceByKeywords(keywords.ToList(), Docs).Select(d => d.DocCode).ToList();
        }

        [Fact]
        public void Like_MatchesPartOfTextIgnoringCase()
        {
            // "HBL" matches both HBL codes whatever their case and skips BKG-003.
            Assert.Equal(new[] { "HBL-001", "hbl-002" }, Filter(new KeywordInfo { Name = "DocCode", Operator = KeyOperator.Like, Value = "HBL" }));
        }

        [Fact]
        public void Equal_OnNullableValue_SkipsNullProperties()
        {
            // The value is cast to byte to match the byte? property; the row whose value is null
            // is left out without failing.
            Assert.Equal(new[] { "hbl-002" }, Filter(new KeywordInfo { Name = "ShipmentType", Operator = KeyOperator.Equal, Value = (byte)2 }));
        }

        [Fact]
        public void Comparisons_AreCombined_AndEmptyKeywordsIgnored()
        {
            // The keywords all apply: 2024-01-10 fails the lower bound, 2024-03-10 fails the upper
            // bound, and the empty Like value leaves hbl-002 in the result.
            Assert.Equal(new[] { "hbl-002" }, Filter(
                new KeywordInfo { Name = "ETD", Operator = KeyOperator.GreaterThanOrEqual, Value = new DateTime(2024, 2, 10) },
                new KeywordInfo { Name = "ETD", Operator = KeyOperator.LessThan, Value = new DateTime(2024, 3, 1) },
                new KeywordInfo { Name = "DocCode", Operator = KeyOperator.Like, Value = "" }));
        }
    }
}
