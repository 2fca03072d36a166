/*
 * Lets tests read and drive PagingArg by reflection through MSTest's PrivateType and
 * PrivateObject, including members they could not otherwise reach. A static constructor resolves
 * the type once into m_privateType. Instance members act on the wrapped PrivateObject, which comes
 * from the constructor or from AttachShadow. The four paging properties go through the real get_
 * and set_ methods, while the underscore members read and write the backing fields directly. Tests
 * can therefore set up a state and then check what the properties or the static page calculations
 * report.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using Ixsalio.DBFramework.Gateway;

    /// <summary>Provides access to members of the type "Ixsalio.DBFramework.Gateway.PagingArg" for testing.</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.PagingArg")]
    public class PagingArg_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once before first use, after which m_privateType is shared by every static member
        /// and by AttachShadow.
        /// </summary>
        static PagingArg_Accessor()
        {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.PagingArg");
        }

        /// <summary>Initializes a new instance of the <see cref="Ixsalio.DBFramework.Gateway.PagingArg_Accessor"/> class that can be used as a shadow object associated with an already existing inner object.</summary>
        public PagingArg_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing PagingArg, and passing m_privateType makes member lookups use the
        /// shadowed type rather than the object's runtime type.
        /// </summary>
        public static PagingArg_Accessor AttachShadow(object target)
        {
            return new Ixsalio.DBFramework.Gateway.PagingArg_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("PageIndex")]
        public int PageIndex
        {
            [ShadowingAttribute("get_PageIndex@0")]
            get
            {
                System.Type[] invokeTypes = new System.Type[0];
                object[] invokeArgs = new object[0];
                // An empty type array selects the parameterless getter, and the returned object is
                // unboxed, so a non-int result would throw InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_PageIndex", invokeTypes, invokeArgs)));
            }
            [ShadowingAttribute("set_PageIndex@1")]
            set
            {
                System.Type[] invokeTypes = new System.Type[1];
                object[] invokeArgs = new object[1];
                // The type array and argument array are parallel: index 0 of each describes the
                // single setter parameter, and the type selects the set_PageIndex overload that
                // takes an int.
                invokeTypes[0] = typeof(int);
                invokeArgs[0] = value;
                // Calling the real setter runs whatever logic set_PageIndex holds, unlike writing
                // _pageIndex directly.
                m_privateObject.Invoke("set_PageIndex", invokeTypes, invokeArgs);
            }
        }
        
        [ShadowingAttribute("PageSize")]
        public int PageSize
        {
            [ShadowingAttribute("get_PageSize@0")]
            get
            {
                System.Type[] invokeTypes = new System.Type[0];
                object[] invokeArgs = new object[0];
                return ((int)(m_privateObject.Invoke("get_PageSize", invokeTypes, invokeArgs)));
            }
            [ShadowingAttribute("set_PageSize@1")]
            set
            {
                System.Type[] invokeTypes = new System.Type[1];
                object[] invokeArgs = new object[1];
                invokeTypes[0] = typeof(int);
                invokeArgs[0] = value;
                m_privateObject.Invoke("set_PageSize", invokeTypes, invokeArgs);
            }
        }
        
        [ShadowingAttribute("PageCount")]
        public int PageCount
        {
            [ShadowingAttribute("get_PageCount@0")]
            get
            {
                System.Type[] invokeTypes = new System.Type[0];
                object[] invokeArgs = new object[0];
                return ((int)(m_privateObject.Invoke("get_PageCount", invokeTypes, invokeArgs)));
            }
            [ShadowingAttribute("set_PageCount@1")]
            set
            {
                System.Type[] invokeTypes = new System.Type[1];
                object[] invokeArgs = new object[1];
                invokeTypes[0] = typeof(int);
                invokeArgs[0] = value;
                m_privateObject.Invoke("set_PageCount", invokeTypes, invokeArgs);
            }
        }
        
        [ShadowingAttribute("RowCount")]
        public int RowCount
        {
            [ShadowingAttribute("get_RowCount@0")]
            get
            {
                System.Type[] invokeTypes = new System.Type[0];
                object[] invokeArgs = new object[0];
                return ((int)(m_privateObject.Invoke("get_RowCount", invokeTypes, invokeArgs)));
            }
            [ShadowingAttribute("set_RowCount@1")]
            set
            {
                System.Type[] invokeTypes = new System.Type[1];
                object[] invokeArgs = new object[1];
                invokeTypes[0] = typeof(int);
                invokeArgs[0] = value;
                m_privateObject.Invoke("set_RowCount", invokeTypes, invokeArgs);
            }
        }
        
        [ShadowingAttribute("CalculatePageCount@2")]
        public static int CalculatePageCount(int totalRowCount, int pageSize)
        {
            // Static helpers take both inputs as arguments and need no wrapped instance. Both type
            // slots are int, matching the overload with two int parameters, and the arguments go
            // in the same order as the method declares them.
            System.Type[] invokeTypes = new System.Type[2];
            object[] invokeArgs = new object[2];
            invokeTypes[0] = typeof(int);
            invokeTypes[1] = typeof(int);
            invokeArgs[0] = totalRowCount;
            invokeArgs[1] = pageSize;
            // How pages are counted from the row total, including when pageSize is zero, is
            // decided by PagingArg itself; this call only forwards the two values and unboxes the
            // result.
            return ((int)(m_privateType.InvokeStatic("CalculatePageCount", invokeTypes, invokeArgs)));
        }
        
        [ShadowingAttribute("MaxRowNumber@2")]
        public static int MaxRowNumber(int pageIndex, int pageSize)
        {
            System.Type[] invokeTypes = new System.Type[2];
            object[] invokeArgs = new object[2];
            invokeTypes[0] = typeof(int);
            invokeTypes[1] = typeof(int);
            invokeArgs[0] = pageIndex;
            invokeArgs[1] = pageSize;
            // Order matters here because both slots are int: swapped arguments would still match
            // the overload and pass the values reversed.
            return ((int)(m_privateType.InvokeStatic("MaxRowNumber", invokeTypes, invokeArgs)));
        }
        
        [ShadowingAttribute("MinRowNumber@2")]
        public static int MinRowNumber(int pageIndex, int pageSize)
        {
            System.Type[] invokeTypes = new System.Type[2];
            object[] invokeArgs = new object[2];
            invokeTypes[0] = typeof(int);
            invokeTypes[1] = typeof(int);
            invokeArgs[0] = pageIndex;
            invokeArgs[1] = pageSize;
            // Takes the same two arguments as MaxRowNumber, so one pageIndex and pageSize pair can
            // be checked against both.
            return ((int)(m_privateType.InvokeStatic("MinRowNumber", invokeTypes, invokeArgs)));
        }
        
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            System.Type[] invokeTypes = new System.Type[0];
            object[] invokeArgs = new object[0];
            // Overrides the accessor's own ToString so that printing it shows the wrapped object's
            // text, and a null result stays null through the string cast.
            return ((string)(m_privateObject.Invoke("ToString", invokeTypes, invokeArgs)));
        }

        [ShadowingAttribute("_pageIndex")]
        public int _pageIndex
        {
            get
            {
                // Reads the field directly, bypassing get_PageIndex, so a test can compare the
                // stored value with the reported one.
                return ((int)(m_privateObject.GetField("_pageIndex")));
            }
            set
            {
                // Writing the field skips set_PageIndex, so whatever that setter does is not run,
                // which lets a test arrange a state without the setter's effects.
                m_privateObject.SetField("_pageIndex", value);
            }
        }

        [ShadowingAttribute("_pageSize")]
        public int _pageSize
        {
            get
            {
                return ((int)(m_privateObject.GetField("_pageSize")));
            }
            set
            {
                // As with _pageIndex, this write bypasses set_PageSize.
                m_privateObject.SetField("_pageSize", value);
            }
        }

        [ShadowingAttribute("_pageCount")]
        public int _pageCount
        {
            get
            {
                return ((int)(m_privateObject.GetField("_pageCount")));
            }
            set
            {
                m_privateObject.SetField("_pageCount", value);
            }
        }

        [ShadowingAttribute("_rowCount")]
        public int _rowCount
        {
            get
            {
                return ((int)(m_privateObject.GetField("_rowCount")));
            }
            set
            {
                // Like the other field writers, this changes _rowCount alone; the RowCount
                // property is the path that runs set_RowCount.
                m_privateObject.SetField("_rowCount", value);
            }
        }
    }
}
