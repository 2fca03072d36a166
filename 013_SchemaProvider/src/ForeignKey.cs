namespace SchemaProvider
{
    /// <summary>
    /// 外键信息
    /// </summary>
    public class ForeignKey
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 外键列名
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 引用表名
        /// </summary>
        public string ReferenceTableName { get; set; }

        /// <summary>
        /// 引用列名
        /// </summary>
        public string ReferenceKey { get; set; }
    }
}
