/*
 * Serializable key, value and operator triple; the operator is free text, not a KeyOperator.
 */
using System;

namespace PELNEVIK.Libs.Entity
{
    [Serializable()]
    public class KeyValueOperator
    {
        public string Key { get; set; }
        public object Value { get; set; }
        public string Operator { get; set; }
    }
}
