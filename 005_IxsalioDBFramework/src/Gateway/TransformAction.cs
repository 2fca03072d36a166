namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// Encapsulates a method that takes one parameter and returns a value of the type specified by the TOut parameter.
    /// </summary>
    /// <typeparam name="TIn">The type of the parameter of the method that this delegate encapsulates.</typeparam>
    /// <typeparam name="TOut">The type of the return value of the method that this delegate encapsulates.</typeparam>
    /// <param name="argument">The parameter of the method that this delegate encapsulates.</param>
    /// <returns>The 'TOut' result of the method performed by this delegate.</returns>
    public delegate TOut TransformAction<TIn, TOut>(TIn argument);
}
