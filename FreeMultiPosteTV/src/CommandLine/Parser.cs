using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace FreeMultiPosteTV
{
    /// <summary>
    /// How often a switch may be given.
    /// </summary>
    public enum ArgumentType
    {
        /// <summary>
        /// Zero or one time.
        /// </summary>
        AtMostOnce
    }

    /// <summary>
    /// Marks a public field filled from the command line switch /ShortName or /ShortName:value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ArgumentAttribute : Attribute
    {
        private ArgumentType m_Type;
        private string m_ShortName;
        private string m_HelpText;
        private object m_DefaultValue;

        public ArgumentAttribute(ArgumentType type)
        {
            m_Type = type;
        }

        public ArgumentType Type
        {
            get { return m_Type; }
        }

        public string ShortName
        {
            get { return m_ShortName; }
            set { m_ShortName = value; }
        }

        public string HelpText
        {
            get { return m_HelpText; }
            set { m_HelpText = value; }
        }

        /// <summary>
        /// Value given to the field when the switch is absent (null: the field keeps its own).
        /// </summary>
        public object DefaultValue
        {
            get { return m_DefaultValue; }
            set { m_DefaultValue = value; }
        }
    }

    /// <summary>
    /// Fills an object's [Argument] fields from the command line arguments.
    /// </summary>
    public class Parser
    {
        protected Parser()
        { }

        /// <summary>
        /// Parses args into destination. A bool switch needs no value (/e); the others take one
        /// after a colon (/c:2, /m:Normal, enums by name or number). Every valid switch is stored
        /// and absent ones get their DefaultValue; on an unknown, repeated or bad switch the
        /// errors and the usage are written to the error output and false is returned.
        /// </summary>
        public static bool ParseArgumentsWithUsage(string[] args, object destination)
        {
            List<string> errors = new List<string>();
            Dictionary<FieldInfo, ArgumentAttribute> arguments = GetArguments(destination.GetType());
            List<FieldInfo> seen = new List<FieldInfo>();

            foreach (string arg in args)
            {
                if (arg.Length < 2 || arg[0] != '/')
                {
                    errors.Add("Argument inconnu : " + arg);
                    continue;
                }
                int colon = arg.IndexOf(':');
                string name = colon < 0 ? arg.Substring(1) : arg.Substring(1, colon - 1);
                string value = colon < 0 ? null : arg.Substring(colon + 1);

                FieldInfo field = null;
                foreach (KeyValuePair<FieldInfo, ArgumentAttribute> pair in arguments)
                    if (string.Equals(pair.Value.ShortName ?? pair.Key.Name, name, StringComparison.OrdinalIgnoreCase))
                        field = pair.Key;
                if (field == null)
                {
                    errors.Add("Argument inconnu : " + arg);
                    continue;
                }
                if (seen.Contains(field) && arguments[field].Type == ArgumentType.AtMostOnce)
                {
                    errors.Add("Argument donné plusieurs fois : " + arg);
                    continue;
                }
                seen.Add(field);

                try
                {
                    field.SetValue(destination, ConvertValue(field.FieldType, value));
                }
                catch (Exception)
                {
                    errors.Add("Valeur incorrecte : " + arg);
                }
            }

            foreach (KeyValuePair<FieldInfo, ArgumentAttribute> pair in arguments)
                if (!seen.Contains(pair.Key) && pair.Value.DefaultValue != null)
                    pair.Key.SetValue(destination, pair.Value.DefaultValue);

            if (errors.Count == 0)
                return true;

            foreach (string error in errors)
                Console.Error.WriteLine(error);
            Console.Error.WriteLine(ArgumentsUsage(arguments));
            return false;
        }

        private static Dictionary<FieldInfo, ArgumentAttribute> GetArguments(Type type)
        {
            Dictionary<FieldInfo, ArgumentAttribute> arguments = new Dictionary<FieldInfo, ArgumentAttribute>();
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object[] attributes = field.GetCustomAttributes(typeof(ArgumentAttribute), false);
                if (attributes.Length == 1)
                    arguments.Add(field, (ArgumentAttribute)attributes[0]);
            }
            return arguments;
        }

        private static object ConvertValue(Type type, string value)
        {
            if (type == typeof(bool) && value == null)
                return true;
            if (value == null)
                throw new FormatException();
            if (type.IsEnum)
                return Enum.Parse(type, value, true);
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string ArgumentsUsage(Dictionary<FieldInfo, ArgumentAttribute> arguments)
        {
            StringBuilder usage = new StringBuilder("Arguments :");
            foreach (KeyValuePair<FieldInfo, ArgumentAttribute> pair in arguments)
            {
                usage.AppendLine();
                usage.Append("  /").Append(pair.Value.ShortName ?? pair.Key.Name);
                Type type = pair.Key.FieldType;
                if (type.IsEnum)
                    usage.Append(":{").Append(string.Join("|", Enum.GetNames(type))).Append("}");
                else if (type != typeof(bool))
                    usage.Append(":<").Append(type.Name).Append(">");
                usage.Append("\t").Append(pair.Value.HelpText);
            }
            return usage.ToString();
        }
    }
}
