/*
 * Finds and loads plugin assemblies that supply database schema loading and code generation.
 * GetSchemaProviderPluginNames scans a folder and keeps the files whose assembly holds a concrete
 * type implementing ISchemaLoader or ICodeProvider; IsSchemaProviderPlugin and
 * ImplementSchemaProviderInterface make that test. LoadSchemaProviderPlugin then takes one file
 * path, creates instances for the loader and the three code provider interfaces, and returns them
 * through out parameters. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using SchemaProvider;

namespace CodeHelper
{
    /// <summary>
    /// 负责 Plugin 的管理和加载。
    /// </summary>
    public static class PluginManager
    {
        /// <summary>
        /// Returns an empty list, not null, when the folder is missing or holds no files; only
        /// top-level files are examined, not subfolders.
        /// </summary>
        public static List<string> GetSchemaProviderPluginNames(string pluginDir)
        {
            List<string> names = new List<string>();

            if (!Directory.Exists(pluginDir))
            {
                return names;
            }

            string[] files = Directory.GetFiles(pluginDir);
            if (files.Length <= 0)
            {
                return names;
            }

            foreach (string file in files)
            {
                // Every file in the folder is tried as an assembly, whatever its extension; a file
                // that cannot be loaded is skipped.
                if (IsSchemaProviderPlugin(file))
                {
                    FileInfo info = new FileInfo(file);
                    // Only the bare file name is kept, so the folder path must be joined back on
                    // before the file can be passed to LoadSchemaProviderPlugin.
                    names.Add(info.Name);
                }
            }

            return names;
        }

        /// <summary>
        /// 加载插件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="schemaLoader">数据库架构信息提供者</param>
        /// <param name="procedureCodeProvider">存储过程相关代码提供者</param>
        /// <param name="tableCodeProvider">数据表相关代码提供者</param>
        /// <param name="viewCodeProvider">视图相关代码提供者</param>
        public static void LoadSchemaProviderPlugin(
            string filePath,
            out ISchemaLoader schemaLoader,
            out IProcedureCodeProvider procedureCodeProvider,
            out ITableCodeProvider tableCodeProvider,
            out IViewCodeProvider viewCodeProvider)
        {
            // Any interface that no type in the assembly implements leaves its output null, so
            // each output must be checked by the caller.
            schemaLoader = null;
            procedureCodeProvider = null;
            tableCodeProvider = null;
            viewCodeProvider = null;

            // Unlike IsSchemaProviderPlugin, this catches no load or type errors, so they reach
            // the caller.
            Type[] types = Assembly.LoadFile(filePath).GetTypes();
            foreach (Type type in types)
            {
                // Interfaces and abstract classes are skipped because Activator.CreateInstance
                // cannot construct them.
                if (type.IsAbstract)
                {
                    continue;
                }

                Type[] interfaces = type.GetInterfaces();
                // A type implementing both ISchemaLoader and a code provider interface fills
                // both slots.
                foreach (Type interf in interfaces)
                {
                    if (interf == typeof(ISchemaLoader))
                    {
                        // Each match builds a new instance through the public parameterless
                        // constructor, so a type filling two slots yields two separate objects; if
                        // several types implement one interface, the last in GetTypes order wins.
                        schemaLoader = Activator.CreateInstance(type) as ISchemaLoader;
                    }
                    else if (interf == typeof(IProcedureCodeProvider))
                    {
                        procedureCodeProvider = Activator.CreateInstance(type) as IProcedureCodeProvider;
                    }
                    else if (interf == typeof(ITableCodeProvider))
                    {
                        tableCodeProvider = Activator.CreateInstance(type) as ITableCodeProvider;
                    }
                    else if (interf == typeof(IViewCodeProvider))
                    {
                        viewCodeProvider = Activator.CreateInstance(type) as IViewCodeProvider;
                    }
                }
            }
        }

        /// <summary>
        /// 此文件是否为插件
        /// </summary>
        private static bool IsSchemaProviderPlugin(string filePath)
        {
            Type[] types;
            try
            {
                // BadImageFormatException covers files that are not .NET assemblies, such as text
                // files or native DLLs; any other exception type still propagates.
                types = Assembly.LoadFile(filePath).GetTypes();
            }
            catch (BadImageFormatException)
            {
                return false;
            }
            catch (FileLoadException)
            {
                return false;
            }
            catch (ReflectionTypeLoadException)
            {
                return false;
            }
            foreach (Type type in types)
            {
                if (type.IsAbstract)
                {
                    continue;
                }

                // One qualifying concrete type is enough to treat the whole file as a plugin.
                if (ImplementSchemaProviderInterface(type))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 指定类型是否实现了系统中的接口
        /// </summary>
        private static bool ImplementSchemaProviderInterface(Type type)
        {
            Type[] interfaces = type.GetInterfaces();
            foreach (Type interf in interfaces)
            {
                // GetInterfaces also lists inherited interfaces, so a type implementing an
                // interface derived from ICodeProvider matches too; LoadSchemaProviderPlugin
                // instead looks for the three specific provider interfaces.
                if (interf == typeof(ISchemaLoader)
                    || interf == typeof(ICodeProvider))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
