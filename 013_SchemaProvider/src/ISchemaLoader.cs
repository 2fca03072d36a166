using System.Collections.Generic;
using System.Data;

namespace SchemaProvider
{
    /// <summary>
    /// 数据库模式访问接口
    /// </summary>
    public interface ISchemaLoader
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// 显示关于框
        /// </summary>
        void ShowAboutBox();

        /// <summary>
        /// 获取自增列名相关信息
        /// </summary>
        Dictionary<string, string> ListIdentities();

        /// <summary>
        /// 获取主键名相关信息
        /// </summary>
        Dictionary<string, string> ListPrimaryKeys();

        /// <summary>
        /// 获取外键相关信息
        /// </summary>
        Dictionary<string, List<ForeignKey>> ListForeignKeys();

        /// <summary>
        /// 获取存储过程中参数信息
        /// </summary>
        List<ProcedureParameter> ListProcedureParameters();

        /// <summary>
        /// 获取表列表
        /// </summary>
        List<string> ListTableNames();

        /// <summary>
        /// 获取视图信息
        /// </summary>
        List<string> ListViewNames();

        /// <summary>
        /// 加载DataSet类的表结构
        /// </summary>
        DataSet LoadTableSchemas();

        /// <summary>
        /// 加载DataSet类的视图结构
        /// </summary>
        DataSet LoadViewSchemas();
    }
}
