/*
 * A base class for entities that validate themselves, plus static helpers that test a list of
 * entities. IsValid runs Validate and discards the violations. FindInvalidIndexes walks the list
 * and asks each IEntityValidator item for IsValid. FindInvalid and FilterInvalid are both built on
 * those indexes. Items that do not implement IEntityValidator count as valid.
 */
using System.Collections;
using System.Collections.Generic;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 实体验证基类，派生类实现 Validate
    /// </summary>
    public abstract class EntityValidator : IEntityValidator
    {
        /// <summary>
        /// 是否通过验证
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                List<RuleViolation> violations;
                // Validation runs again on every read. The result is not cached, so it follows the
                // entity's current state.
                return Validate(out violations);
            }
        }

        /// <summary>
        /// 验证实体，violations 每次重新生成
        /// </summary>
        public abstract bool Validate(out List<RuleViolation> violations);

        /// <summary>
        /// 找出未通过验证的实体；null 得到空列表
        /// </summary>
        public static List<IEntityValidator> FindInvalid(IList entities)
        {
            List<IEntityValidator> result = new List<IEntityValidator>();
            // The indexes arrive in ascending order, so the result keeps the list's order.
            foreach (int index in FindInvalidIndexes(entities))
            {
                result.Add((IEntityValidator)entities[index]);
            }
            return result;
        }

        /// <summary>
        /// 找出未通过验证的实体的索引（从 0 开始）；null 得到空列表
        /// </summary>
        public static IList<int> FindInvalidIndexes(IList entities)
        {
            List<int> result = new List<int>();
            if (entities == null)
            {
                return result;
            }

            for (int i = 0; i < entities.Count; i++)
            {
                // Null items and items that are not validators fail the cast and are skipped, so
                // they count as valid.
                IEntityValidator validator = entities[i] as IEntityValidator;
                if (validator != null && !validator.IsValid)
                {
                    result.Add(i);
                }
            }
            return result;
        }

        /// <summary>
        /// 从列表中移除未通过验证的实体
        /// </summary>
        public static void FilterInvalid(IList entities)
        {
            IList<int> indexes = FindInvalidIndexes(entities);
            // Removal runs from the highest index down so the lower indexes stay correct. For
            // example, with invalid items at 1 and 3, removing 1 first would shift the item at 3
            // to 2, and RemoveAt(3) would then remove the wrong one. A null list yields no
            // indexes, so nothing happens.
            for (int i = indexes.Count - 1; i >= 0; i--)
            {
                entities.RemoveAt(indexes[i]);
            }
        }
    }
}
