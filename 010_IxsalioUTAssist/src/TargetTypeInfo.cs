/*
 * Holds a type and the arguments meant for one of its constructors, stored as given, without
 * checking them or creating an instance.
 */
using System;
using Ixsalio.UTAssist.Utility;

namespace Ixsalio.UTAssist
{
    public class TargetTypeInfo
    {
        public Type TargetType { get; set; }

        public object[] ConstructorArgs { get; set; }

        public TargetTypeInfo(Type targetType, params object[] constructorArgs)
        {
            this.TargetType = targetType;
            this.ConstructorArgs = constructorArgs;
        }
    }
}
