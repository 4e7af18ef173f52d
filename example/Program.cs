/*
 * Takes an enum name from the first argument and parses each later argument as one of its values.
 * It prints one line per value with its hex number and any attributes on the matching field.
 */
namespace PowerDataStructure.Example
{
    using System;
    using System.Reflection;

    /// <summary>
    /// prints each value of the named enum with the [FieldName] and [Unknown] attributes of its field
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Type type = typeof(PgState).Assembly.GetType("PowerDataStructure." + args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                // Accepts a member name, a number, or comma-separated flag names such as "S0, S3".
                object value = Enum.Parse(type, args[i]);
                string line = string.Format("{0} = 0x{1:X}", value, Convert.ToInt64(value));
                // A combined or undefined value has no single field of that name, so its line
                // keeps only the name and the hex number.
                FieldInfo field = type.GetField(value.ToString());
                if (field != null)
                {
                    FieldNameAttribute fieldName = field.GetCustomAttribute<FieldNameAttribute>();
                    if (fieldName != null)
                    {
                        line += string.Format(": \"{0}\", battery: {1}", fieldName.Value, fieldName.HasBattery);
                    }

                    if (field.IsDefined(typeof(UnknownAttribute)))
                    {
                        line += " [Unknown]";
                    }
                }

                Console.WriteLine(line);
            }
        }
    }
}
