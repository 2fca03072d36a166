/*
 * A test entity that fails validation with one rule violation when its model name is null or
 * empty.
 */
using System.Collections.Generic;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Tests
{
  class Model : EntityValidator
  {
    private string _modelName;

    public string ModelName { get => _modelName; set => _modelName = value; }

    public override bool Validate(out List<RuleViolation> violations)
    {
        // A new list is made on each call, so callers get an empty list, not null, on success.
        violations = new List<RuleViolation>();

        if (string.IsNullOrEmpty(ModelName))
        {
            violations.Add(new RuleViolation("ModelName is empty"));
        }

        return violations.Count == 0;
    }
  }


}
