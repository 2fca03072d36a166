namespace SchemaProvider
{
    /// <summary>
    /// Maps a table, view or procedure name to the class attribute, class name and base class of
    /// the generated entity.
    /// </summary>
    public interface ICodeProvider
    {
        /// <summary>
        /// Returns the attribute written above the generated class.
        /// </summary>
        string MapClassAttribute(string name);

        /// <summary>
        /// Returns the name of the generated class.
        /// </summary>
        string MapClassName(string name);

        /// <summary>
        /// Returns the base class of the generated class.
        /// </summary>
        string MapBaseClassName(string name);
    }
}
