/*
 * Gives access to CommandTextType in the Ixsalio.DBFramework assembly: its int field value__ and
 * its static members Insert, Update and Select, each handed back wrapped in a new accessor. An
 * accessor comes either from AttachShadow on an existing value or from the parameterless
 * constructor, which has PrivateObject create a new target.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Reflection;
    
    
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.CommandTextType")]
    public class CommandTextType_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static CommandTextType_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null" ,"Ixsalio.DBFramework.Reflection.CommandTextType" );
        }

        public CommandTextType_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetToShadow)
                    : base(targetToShadow)
        {
        }
        /// <summary>
        /// A null argument array makes PrivateObject create the target with no constructor
        /// arguments.
        /// </summary>
        public CommandTextType_Accessor() 
                : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static CommandTextType_Accessor AttachShadow(object targetToShadow)
        {
                    return new CommandTextType_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__
        {
            // Read and written straight on the wrapped object's field, so setting it changes the
            // value the target carries.
            get
            {
                        global::System.Object retVal = m_privateObject.GetField("value__");
                        return ((int)(retVal));
            }
            set
            {
                m_privateObject.SetField("value__", value);		
            }
        }
        
        [ShadowingAttribute("Insert")]
        public static CommandTextType_Accessor Insert
        {
            get
            {
                // A null static value gives a null accessor. Otherwise a new wrapper is made on
                // every read, so two reads of Insert are different accessor objects and must be
                // compared through value__ or Target, not by reference.
                object result = m_privateType.GetStaticField( "Insert" );
                if (result == null) return null;
                return CommandTextType_Accessor.AttachShadow(result);
            }
        }
        
        [ShadowingAttribute("Update")]
        public static CommandTextType_Accessor Update
        {
            get
            {
                object result = m_privateType.GetStaticField( "Update" );
                if (result == null) return null;
                return CommandTextType_Accessor.AttachShadow(result);
            }
        }
        
        [ShadowingAttribute("Select")]
        public static CommandTextType_Accessor Select
        {
            get
            {
                object result = m_privateType.GetStaticField( "Select" );
                if (result == null) return null;
                return CommandTextType_Accessor.AttachShadow(result);
            }
        }
    }
}
