/*
 * Exposes the non-public members of a ParameterAttribute instance to tests by reflection. Each
 * plain-named property forwards to the target's get_ or set_ method by name, with an explicit Type
 * array. Each underscore-prefixed property reads or writes the matching backing field directly and
 * skips those methods. The target holds a name, a size, a direction, and one type value for each
 * of SqlClient, OracleClient and OleDb, so a test can set or inspect each value on its own.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("Ixsalio.DBFramework.Gateway.ParameterAttribute")]
    public class ParameterAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ParameterAttribute_Accessor()
        {
            // Binds by assembly name and full type name, so the type is loaded at run time rather
            // than referenced at compile time.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.ParameterAttribute");
        }

        public ParameterAttribute_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static ParameterAttribute_Accessor AttachShadow(object target)
        {
            return new ParameterAttribute_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                // Calls the getter method, so any code in it runs.
                return (string)m_privateObject.Invoke("get_Name", new Type[0], new object[0]);
            }
            [Shadowing("set_Name@1")]
            set
            {
                m_privateObject.Invoke("set_Name", new Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("Size")]
        public int Size
        {
            [Shadowing("get_Size@0")]
            get
            {
                // Unboxes the returned object; a result that is not a boxed int throws
                // InvalidCastException.
                return (int)m_privateObject.Invoke("get_Size", new Type[0], new object[0]);
            }
            [Shadowing("set_Size@1")]
            set
            {
                // The Type array must name int exactly; a different numeric type would match no
                // setter.
                m_privateObject.Invoke("set_Size", new Type[] { typeof(int) }, new object[] { value });
            }
        }

        [Shadowing("SqlDbType")]
        public System.Data.SqlDbType SqlDbType
        {
            [Shadowing("get_SqlDbType@0")]
            get
            {
                // The enum comes back boxed and is unboxed here, so the target's property must be
                // of this same SqlDbType enum.
                return (System.Data.SqlDbType)m_privateObject.Invoke("get_SqlDbType", new Type[0], new object[0]);
            }
            [Shadowing("set_SqlDbType@1")]
            set
            {
                m_privateObject.Invoke("set_SqlDbType", new Type[] { typeof(System.Data.SqlDbType) }, new object[] { value });
            }
        }

        [Shadowing("OracleType")]
        public System.Data.OracleClient.OracleType OracleType
        {
            [Shadowing("get_OracleType@0")]
            get
            {
                // Uses the System.Data.OracleClient enum, so loading this accessor needs that
                // library available.
                return (System.Data.OracleClient.OracleType)m_privateObject.Invoke("get_OracleType", new Type[0], new object[0]);
            }
            [Shadowing("set_OracleType@1")]
            set
            {
                m_privateObject.Invoke("set_OracleType", new Type[] { typeof(System.Data.OracleClient.OracleType) }, new object[] { value });
            }
        }

        [Shadowing("OleDbType")]
        public System.Data.OleDb.OleDbType OleDbType
        {
            [Shadowing("get_OleDbType@0")]
            get
            {
                return (System.Data.OleDb.OleDbType)m_privateObject.Invoke("get_OleDbType", new Type[0], new object[0]);
            }
            [Shadowing("set_OleDbType@1")]
            set
            {
                // The OleDbType setter is selected by its enum type, in the same way as the
                // SqlDbType and OracleType setters.
                m_privateObject.Invoke("set_OleDbType", new Type[] { typeof(System.Data.OleDb.OleDbType) }, new object[] { value });
            }
        }

        [Shadowing("Direction")]
        public System.Data.ParameterDirection Direction
        {
            [Shadowing("get_Direction@0")]
            get
            {
                // ParameterDirection comes from System.Data and is not tied to any one provider.
                return (System.Data.ParameterDirection)m_privateObject.Invoke("get_Direction", new Type[0], new object[0]);
            }
            [Shadowing("set_Direction@1")]
            set
            {
                m_privateObject.Invoke("set_Direction", new Type[] { typeof(System.Data.ParameterDirection) }, new object[] { value });
            }
        }

        [Shadowing("_name")]
        public string _name
        {
            // Reads the backing field directly, without calling get_Name.
            get { return (string)m_privateObject.GetField("_name"); }
            set { m_privateObject.SetField("_name", value); }
        }

        [Shadowing("_size")]
        public int _size
        {
            // Unboxes the field's stored int.
            get { return (int)m_privateObject.GetField("_size"); }
            set { m_privateObject.SetField("_size", value); }
        }

        [Shadowing("_sqlDbType")]
        public System.Data.SqlDbType _sqlDbType
        {
            get { return (System.Data.SqlDbType)m_privateObject.GetField("_sqlDbType"); }
            set { m_privateObject.SetField("_sqlDbType", value); }
        }

        [Shadowing("_oracleType")]
        public System.Data.OracleClient.OracleType _oracleType
        {
            get { return (System.Data.OracleClient.OracleType)m_privateObject.GetField("_oracleType"); }
            // Writes the field directly, so any code in set_OracleType does not run.
            set { m_privateObject.SetField("_oracleType", value); }
        }

        [Shadowing("_oleDbType")]
        public System.Data.OleDb.OleDbType _oleDbType
        {
            get { return (System.Data.OleDb.OleDbType)m_privateObject.GetField("_oleDbType"); }
            set { m_privateObject.SetField("_oleDbType", value); }
        }

        [Shadowing("_direction")]
        public System.Data.ParameterDirection _direction
        {
            get { return (System.Data.ParameterDirection)m_privateObject.GetField("_direction"); }
            // Writing the field directly skips any code in set_Direction.
            set { m_privateObject.SetField("_direction", value); }
        }
    }
}
