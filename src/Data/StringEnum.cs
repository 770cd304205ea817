/*
 * Maps an enum value to the text given in a StringValue attribute on its member, which is found
 * through reflection by the value's name.
 */
using System;
using System.Reflection;

namespace NorreLia.Data
{
    public static class StringEnum
    {
        public static string GetString(Enum value)
        {
            string output = null;
            Type type = value.GetType();

            //Look for our 'StringValueAttribute' 
            //in the field's custom attributes
            FieldInfo fi = type.GetField(value.ToString());
            StringValue[] attrs = fi.GetCustomAttributes(typeof(StringValue),
              false) as StringValue[];
            // Returns null when the member carries no StringValue attribute; otherwise only the
            // first attribute is used.
            if (attrs.Length > 0)
            {
                output = attrs[0].Value;
            }

            return output;
        }
    }

    public class StringValue : System.Attribute
    {
        public string Value { get; private set; }

        public StringValue(string value)
        {
            Value = value;
        }
    }
}
