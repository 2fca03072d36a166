/*
 * Gives test code reflective access to the non-public members of the CommandException type in the
 * Ixsalio.DBFramework assembly. The static constructor resolves that type into a PrivateType once
 * for the class. Each instance wraps a PrivateObject, given to the constructor or built by
 * AttachShadow, and every property and method forwards by member name to that object.
 */
namespace Ixsalio.DBFramework
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("Ixsalio.DBFramework.CommandException")]
    public class CommandException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static CommandException_Accessor()
        {
            // The assembly is located by its full display name, so it must load under exactly that
            // name; if this throws, C# reports a TypeInitializationException on first use of the
            // class.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.CommandException");
        }

        public CommandException_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("Text")]
        public string Text
        {
            [ShadowingAttribute("get_Text@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The empty type and argument arrays select the parameterless getter on the
                // wrapped object; a null result casts to string without error.
                return ((string)(m_privateObject.Invoke("get_Text", parameterTypes, arguments)));
            }
        }

        [ShadowingAttribute("CommandText")]
        public string CommandText
        {
            [ShadowingAttribute("get_CommandText@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_CommandText", parameterTypes, arguments)));
            }
        }

        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", parameterTypes, arguments)));
        }

        public static CommandException_Accessor AttachShadow(object target)
        {
            // Wraps an existing object so its hidden members can be reached through this accessor.
            return new CommandException_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("_customSource")]
        public object _customSource
        {
            set
            {
                // A shadow passed in is unwrapped to its Target so the field holds the real object
                // rather than an accessor; null and plain values are stored as given.
                m_privateObject.SetField("_customSource", value == null ? null : value is BaseShadow ? ((BaseShadow)value).Target : value);
            }
        }

        [ShadowingAttribute("_message")]
        public string _message
        {
            get
            {
                // Reads the private field directly by name, so no property code on the target
                // runs.
                return ((string)(m_privateObject.GetField("_message")));
            }
            set
            {
                m_privateObject.SetField("_message", value);
            }
        }

        [ShadowingAttribute("_commandText")]
        public string _commandText
        {
            get
            {
                return ((string)(m_privateObject.GetField("_commandText")));
            }
            set
            {
                m_privateObject.SetField("_commandText", value);
            }
        }
    }
}
