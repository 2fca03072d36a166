/*
 * Exposes the entity validator interface to MSTest tests: IsValid reads validity, and Validate
 * returns a flag and hands rule violations back through an out list.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;

    [Shadowing("Ixsalio.DBFramework.Gateway.IEntityValidator")]
    public interface IEntityValidator_Accessor
    {
        // Properties
        [Shadowing("IsValid")]
        bool IsValid { [Shadowing("get_IsValid@0")] get; }

        // Methods
        [Shadowing("Validate@1")]
        bool Validate(out List<RuleViolation> violations);
    }
}
