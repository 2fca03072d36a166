namespace SchemaProvider
{
    /// <summary>
    /// 存储过程参数信息
    /// </summary>
    public class ProcedureParameter
    {
        /// <summary>
        /// 存储过程名
        /// </summary>
        public string ProcedureName { get; set; }

        /// <summary>
        /// 参数名，含前导 "@"
        /// </summary>
        public string ParameterName { get; set; }

        /// <summary>
        /// 参数类型名
        /// </summary>
        public string ParameterType { get; set; }

        /// <summary>
        /// 参数长度
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// "1" 表示输出参数
        /// </summary>
        public string IsOutput { get; set; }
    }
}
