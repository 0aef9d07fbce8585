using System;
using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Extension helpers that bind a control property to a BindingSource member and attach Parse
    /// and Format handlers chosen by DataType.
    /// </summary>
    public static class BindingHelper
    {
        /// <summary>
        /// Parse handlers run in the order they are added: bool to number first, then DBNull to
        /// null, then the type parser. Each later handler sees the value the earlier ones produced.
        /// </summary>
        public static Binding SetUpBinding(this Control ctr, BindingSource source, String propertyName, String dataMember, DataType type = DataType.Auto)
        {
            Binding binding = ctr.DataBindings.Add(propertyName, source, dataMember, true, DataSourceUpdateMode.OnValidation);
            // Mono's bindings miss a change of the bound entity made in code: show it as .NET does
            source.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && e.PropertyDescriptor != null && e.PropertyDescriptor.Name == dataMember && binding.IsBinding)
                {
                    binding.ReadValue();
                }
            };
            // Mono leaves a binding taken off the control (DataBindings.Clear) listening to it: it writes no more, as on .NET
            ctr.DataBindings.CollectionChanged += (s, e) =>
            {
                // The reference check holds only while this binding is the one registered under
                // propertyName. Once it is removed or replaced, write-back stays off, because
                // nothing here turns it back on.
                if (ctr.DataBindings[propertyName] != binding)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            };
            binding.Parse += ParseBoolToFlag;
            // Mono's bindings don't store an empty value (DBNull) as null the way .NET does
            binding.Parse += (s, e) => e.Value = e.Value == DBNull.Value && !e.DesiredType.IsInstanceOfType(e.Value) ? null : e.Value;
            switch (type)
            {
                // The aliases share values, so Int picks this case just as Integer does. Decimal,
                // Boolean and every value equal to Auto get no extra handler.
                case DataType.Integer:
                    binding.Parse += ParseValueToInteger;
                    break;
                case DataType.String:
                    binding.Parse += ParseValueToString;
                    break;
                case DataType.Date:
                    binding.Parse += ParseValueToDate;
                    binding.Format += BindDateToControl;
                    break;
                case DataType.Byte:
                    binding.Parse += ParseValueToByte;
                    binding.Format += BindByteToControl;
                    break;
            }
            return binding;
        }

        /// <summary>
        /// The caller's handlers are added after the built-in ones, so a caller's parse sees the
        /// value already converted.
        /// </summary>
        public static Binding SetUpBinding(this Control ctr, BindingSource source, String propertyName, String dataMember, DataType dataType, ConvertEventHandler format = null, ConvertEventHandler parse = null)
        {
            Binding binding = SetUpBinding(ctr, source, propertyName, dataMember, dataType);
            if (format != null)
            {
                binding.Format += format;
            }
            if (parse != null)
            {
                binding.Parse += parse;
            }
            return binding;
        }

        /// <summary>
        /// Any failure, such as a null value, text that is not a number, or "300" outside 0–255,
        /// gives null for a nullable target and 0 otherwise.
        /// </summary>
        private static void ParseValueToByte(object sender, ConvertEventArgs e)
        {
            try
            {
                // A bool still here is one ParseBoolToFlag left alone, for example because the
                // target is bool itself.
                if (e.Value.GetType() == typeof(bool))
                    return;
                e.Value = byte.Parse(e.Value.ToString());
            }
            catch
            {
                if (e.DesiredType.Name == "Nullable`1")
                    e.Value = null;
                else
                    e.Value = (byte)0;
            }
        }

        /// <summary>
        /// A check box bound to a number flag: Mono's binding does not turn the bool into the number as .NET does.
        /// </summary>
        private static void ParseBoolToFlag(object sender, ConvertEventArgs e)
        {
            // Nullable targets are unwrapped, so a check box bound to an int? member stores 1 or 0
            // rather than true or false.
            Type type = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (e.Value is bool && type.IsPrimitive && type != typeof(bool))
                e.Value = Convert.ChangeType(e.Value, type);
        }

        private static void ParseValueToString(object sender, ConvertEventArgs e)
        {
            // With a string target, DBNull was already turned into null above, so it ends up as an
            // empty string here.
            e.Value = e.Value ?? String.Empty;
        }

        /// <summary>
        /// "12" gives 12. Null, "abc" or a number beyond the Int32 range give null for a nullable
        /// target and 0 otherwise.
        /// </summary>
        private static void ParseValueToInteger(object sender, ConvertEventArgs e)
        {
            try
            {
                e.Value = Int32.Parse(e.Value.ToString());
            }
            catch
            {
                if (e.DesiredType.Name == "Nullable`1")
                    e.Value = null;
                else
                    e.Value = 0;
            }
        }

        /// <summary>
        /// An unchecked picker means "no date". It stores null for a nullable target and
        /// DateTime.MinValue otherwise, and BindDateToControl reads MinValue back as unchecked.
        /// </summary>
        private static void ParseValueToDate(object sender, ConvertEventArgs e)
        {
            //* Trong trường hợp không binding được dữ liệu DateTimePicker thì sẽ không thực hiện
            System.Windows.Forms.DateTimePicker dtp = ((System.Windows.Forms.Binding)sender).Control as System.Windows.Forms.DateTimePicker;
            if (dtp == null) return;
            //* Nếu đang Checked thì lấy giá trị của màn hình
            if (dtp.Checked)
            {
                e.Value = DateTime.Parse(e.Value.ToString());
                return;
            }

            dtp.Checked = false;
            e.Value = e.DesiredType.Name == "Nullable`1" ? (DateTime?)null : DateTime.MinValue;
        }

        private static void BindDateToControl(object sender, ConvertEventArgs e)
        {
            //* Trong trường hợp không binding được dữ liệu DateTimePicker thì sẽ không thực hiện
            System.Windows.Forms.DateTimePicker dtp = ((System.Windows.Forms.Binding)sender).Control as System.Windows.Forms.DateTimePicker;
            if (dtp == null) return;

            //* Nếu giá trị null hoặc bằng giá trị MinValue hoặc MaxValue thì ShowCheckbox và set giá trị ngày hiện tại cho dtp.
            if (e.Value == null || e.Value == DBNull.Value || (DateTime)e.Value == DateTime.MinValue || (DateTime)e.Value == DateTime.MaxValue)
            {
                dtp.ShowCheckBox = true;
                dtp.Checked = false;
                // A picker cannot show null, so the formatted value becomes the picker's current
                // date while the box stays unchecked.
                e.Value = dtp.Value;
                return;
            }
            dtp.ShowCheckBox = true;
            dtp.Checked = true;
        }

        /// <summary>
        /// Only the control state changes here; e.Value is passed on as it came. A check box is
        /// checked only when the value's text is exactly "1".
        /// </summary>
        private static void BindByteToControl(object sender, ConvertEventArgs e)
        {
            if (((Binding)sender).Control is CheckBox)
            {
                CheckBox chk = (CheckBox)((Binding)sender).Control;
                if (e.Value != null && e.Value.ToString() == "1")
                    chk.Checked = true;
                else
                    chk.Checked = false;
            }
            if (((Binding)sender).Control is C1.Win.C1List.C1Combo)
            {
                var cbo = ((Binding)sender).Control as C1.Win.C1List.C1Combo;
                if (e.Value != null)
                    cbo.SelectedValue = e.Value;
                else
                {
                    cbo.ClearSelected();
                    cbo.ResetText();
                }
            }
        }
        
        public enum DataType
        {
            String,
            Date,
            Integer,
            Decimal,
            Boolean,
            Byte,
            Auto = 255,
            StringType = String, Text = String, Int = Integer, Numeric = Decimal, Bool = Boolean, ByteType = Byte,
            Unknown = Auto, NotKnow = Auto, NotDataType = Auto, NotNullable = Auto, NotNull = Auto, GuidType = Auto, Guid = Auto, Enum = Auto, AllChars = Auto, All = Auto
        }
    }
}
