/*
 * Finds schema provider plugins in a directory and loads them by reflection.
 * GetSchemaProviderPluginNames tries each file in the directory as an assembly. Through
 * IsSchemaProviderPlugin and ImplementSchemaProviderInterface, it keeps the names of files with a
 * concrete type implementing ISchemaLoader or ICodeProvider. LoadSchemaProviderPlugin then loads
 * one file by path and creates instances of the concrete types that implement the four provider
 * interfaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using SchemaProvider;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    public static class PluginManager
    {
        /// <summary>
        /// 获取指定目录下的模式提供者插件集。
        /// </summary>
        /// <param name="pluginDir">插件目录。</param>
        /// <returns>字符串列表，包含不带目录的插件文件名集。</returns>
        public static List<string> GetSchemaProviderPluginNames(string pluginDir)
        {
            List<string> list = new List<string>();
            // 获取插件目录
            if (!Directory.Exists(pluginDir))
                return list;
            // 获取目录下的插件
            var filesPath = Directory.GetFiles(pluginDir);
            // Directory.GetFiles without a pattern lists only the top level, so files in
            // subdirectories are never checked; an empty directory returns the empty list here.
            if (filesPath.Length <= 0)
                return list;
            foreach (var path in filesPath)
            {
                if (IsSchemaProviderPlugin(path))
                {
                    FileInfo fileInfo = new FileInfo(path);
                    // Only the name without its directory is kept; Assembly.LoadFile needs an
                    // absolute path, so a caller must combine a name with pluginDir before passing
                    // it to LoadSchemaProviderPlugin.
                    list.Add(fileInfo.Name);
                }
            }
            return list;
        }

        /// <summary>
        /// 加载指定模式提供者插件。
        /// </summary>
        /// <param name="filePath">插件路径。</param>
        /// <param name="schemaLoader">模式加载器。</param>
        /// <param name="procedureCodeProvider">存储过程代码提供者。</param>
        /// <param name="tableCodeProvider">表代码提供者。</param>
        /// <param name="viewCodeProvider">视图代码提供者。</param>
        public static void LoadSchemaProviderPlugin(string filePath, out ISchemaLoader schemaLoader, out IProcedureCodeProvider procedureCodeProvider, out ITableCodeProvider tableCodeProvider, out IViewCodeProvider viewCodeProvider)
        {
            // Each out parameter stays null when no concrete type implements its interface.
            schemaLoader = null;
            procedureCodeProvider = null;
            tableCodeProvider = null;
            viewCodeProvider = null;
            // 获取类型
            var assembly = Assembly.LoadFile(filePath);
            // Unlike IsSchemaProviderPlugin, failures from loading or from GetTypes are not caught
            // here and reach the caller.
            Type[] types = assembly.GetTypes();
            foreach (var type in types)
            {
                // Interfaces also report IsAbstract, so this skips them along with abstract
                // classes, leaving types that Activator can try to construct.
                if (type.IsAbstract)
                    continue;
                // 检查接口
                var interfaces = type.GetInterfaces();
                // A type implementing several of the interfaces fills each of their out parameters.
                foreach (var typeItem in interfaces)
                {
                    // Each match calls Activator.CreateInstance anew, which needs a public
                    // parameterless constructor. A type implementing two interfaces therefore
                    // yields two separate instances, and a later matching type replaces an earlier
                    // one.
                    if (typeItem == typeof(global::SchemaProvider.ISchemaLoader))
                    {
                        schemaLoader = Activator.CreateInstance(type) as ISchemaLoader;
                    }
                    if (typeItem == typeof(global::SchemaProvider.IProcedureCodeProvider))
                    {
                        procedureCodeProvider = Activator.CreateInstance(type) as IProcedureCodeProvider;
                    }
                    if (typeItem == typeof(global::SchemaProvider.ITableCodeProvider))
                    {
                        tableCodeProvider = Activator.CreateInstance(type) as ITableCodeProvider;
                    }
                    if (typeItem == typeof(global::SchemaProvider.IViewCodeProvider))
                    {
                        viewCodeProvider = Activator.CreateInstance(type) as IViewCodeProvider;
                    }
                }
            }
        }

        /// <summary>
        /// 判断指定路径的程序是否模式提供者插件。
        /// </summary>
        /// <param name="filePath">文件路径。</param>
        private static bool IsSchemaProviderPlugin(string filePath)
        {
            // 尝试加载
            Assembly assembly;
            Type[] types;
            try
            {
                // Every file in the directory is tried as an assembly; a file that is not an
                // assembly, such as a text file, throws BadImageFormatException and is rejected
                // below.
                assembly = Assembly.LoadFile(filePath);
                // 获取types
                types = assembly.GetTypes();
            }
            catch (BadImageFormatException)
            {
                return false;
            }
            catch (FileLoadException)
            {
                // So are files that cannot be read or loaded.
                return false;
            }
            catch (ReflectionTypeLoadException)
            {
                // And assemblies whose types need assemblies that cannot be found.
                return false;
            }
            // One concrete implementing type is enough; the search stops at the first.
            foreach (var type in types)
            {
                // 检查是否抽象类
                if (type.IsAbstract)
                    continue;
                // 检查接口
                if (ImplementSchemaProviderInterface(type))
                    return true;
            }
            // 不是模式提供者插件
            return false;
        }

        /// <summary>
        /// 判断指定类型是否实现了模式提供者接口。
        /// </summary>
        /// <param name="type">类型。</param>
        private static bool ImplementSchemaProviderInterface(Type type)
        {
            // 获取types
            Type[] types = type.GetInterfaces();
            foreach (var typeItem in types)
            {
                // GetInterfaces includes inherited interfaces, so a type counts even when it gets
                // ISchemaLoader or ICodeProvider indirectly. LoadSchemaProviderPlugin matches
                // ISchemaLoader and three code provider interfaces, not ICodeProvider itself.
                if (typeItem == typeof(global::SchemaProvider.ISchemaLoader) || typeItem == typeof(global::SchemaProvider.ICodeProvider))
                    return true;
            }
            return false;
        }
    }
}
