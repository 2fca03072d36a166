/*
 * Generates argument lists for calling a method with every mix of null and default values. For
 * each parameter it prepares a null and a default instance. It then grows a binary tree whose left
 * branches take the null and whose right branches take the instance at each depth, and turns every
 * root-to-leaf path into one ArrayList. Two trees are grown, one rooted at a null and one at the
 * first parameter's default instance, and the combined set goes through
 * ParameterFilter.FilterDuplicate before it is returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Ixsalio.UTAssist.TreeNode;

namespace Ixsalio.UTAssist.Utility
{
    public static class ParameterHelper
    {
        /// <summary>
        /// To create a list of parameter arraylist which contains all types for methodInfo.
        /// </summary>
        /// <param name="methodInfo"></param>
        /// <returns></returns>
        public static List<ArrayList> CreateParameterSet(MethodInfo methodInfo)
        {
            List<ArrayList> parameterSet = new List<ArrayList>();
            ArrayList nullParameters = CreateNullParameters(methodInfo);
            // A method with no parameters yields an empty set rather than a single empty argument
            // list.
            if (nullParameters.Count <= 0)
            {
                return parameterSet;
            }

            ArrayList parameterInstances = CreateParameterInstances(methodInfo);

            BinaryNode<object> nullRoot = new BinaryNode<object>(nullParameters[0]);
            TraverseParameters(nullRoot, nullParameters, parameterInstances, ref parameterSet);

            // The second tree is built only when the first parameter has a default instance; if
            // that instance were null, the tree would repeat the null-rooted one.
            if (parameterInstances[0] != null)
            {
                BinaryNode<object> instanceRoot = new BinaryNode<object>(parameterInstances[0]);
                TraverseParameters(instanceRoot, nullParameters, parameterInstances, ref parameterSet);
            }

            ParameterFilter.FilterDuplicate(parameterSet);
            return parameterSet;
        }

        private static void TraverseParameters(BinaryNode<object> root, ArrayList nullParameters,
                                               ArrayList parameterInstances, ref List<ArrayList> parameterSet)
        {
            LoadChildren(nullParameters, parameterInstances, root);
            List<BinaryNode<object>> leaves = root.FindLeaves();
            TraverseParameters(leaves, ref parameterSet);
        }

        private static void TraverseParameters(List<BinaryNode<object>> leaves, ref List<ArrayList> parameterSet)
        {
            // Each leaf marks the end of one path and therefore one argument list.
            if (leaves == null || leaves.Count <= 0)
            {
                return;
            }

            ArrayList parameters;
            foreach (BinaryNode<object> leaf in leaves)
            {
                parameters = new ArrayList();
                TraverseParameters(leaf, ref parameters);
                parameterSet.Add(parameters);
            }
        }

        /// <summary>
        /// Walks from a leaf up through Parent and inserts at the front, so the finished list is
        /// ordered root first, matching parameter order.
        /// </summary>
        private static void TraverseParameters(BinaryNode<object> node, ref ArrayList parameters)
        {
            if (node == null)
            {
                return;
            }

            parameters.Insert(0, node.Value);
            TraverseParameters(node.Parent, ref parameters);
        }

        private static void LoadChildren(ArrayList nullParameters, ArrayList parameterInstances,
                                         BinaryNode<object> parent)
        {
            // Recursion stops once the node's Depth reaches the parameter count, so tree depth and
            // path length are bounded by the number of parameters.
            if (nullParameters.Count <= parent.Depth)
            {
                return;
            }

            // Both children take the value at index parent.Depth, null on the left and the default
            // instance on the right, so every level doubles the number of paths.
            parent.LeftChild = new BinaryNode<object>(nullParameters[parent.Depth]);
            parent.RightChild = new BinaryNode<object>(parameterInstances[parent.Depth]);
            LoadChildren(nullParameters, parameterInstances, parent.LeftChild);
            LoadChildren(nullParameters, parameterInstances, parent.RightChild);
        }

        private static ArrayList CreateNullParameters(MethodInfo methodInfo)
        {
            ParameterInfo[] parameters = methodInfo.GetParameters();
            ArrayList nullParameters = new ArrayList();
            if (parameters == null || parameters.Length <= 0)
            {
                return nullParameters;
            }

            for (int i = 0; i < parameters.Length; i++)
            {
                nullParameters.Add(null);
            }

            return nullParameters;
        }

        /// <summary>
        /// Returns one entry per parameter in declaration order, so its indexes line up with those
        /// from CreateNullParameters.
        /// </summary>
        private static ArrayList CreateParameterInstances(MethodInfo methodInfo)
        {
            ArrayList parameters = new ArrayList();
            if (methodInfo == null)
            {
                return null;
            }

            ParameterInfo[] parametersInfo = methodInfo.GetParameters();
            foreach (ParameterInfo parameterInfo in parametersInfo)
            {
                object instance = CreateDefaultInstance(parameterInfo.ParameterType);
                parameters.Add(instance);
            }

            return parameters;
        }

        /// <summary>
        /// Types with a parameterless constructor get a new instance; otherwise the value comes
        /// from the ReflectionHelper.MapDefaultValues map. A type found in neither gets null, which
        /// makes both tree branches at that position alike.
        /// </summary>
        private static object CreateDefaultInstance(Type type)
        {
            if (type == null)
            {
                return null;
            }


            if (ReflectionHelper.HasDefaultConstructor(type))
            {
                return Activator.CreateInstance(type);
            }

            object defaultValue = null;
            if (ReflectionHelper.MapDefaultValues().ContainsKey(type))
            {
                defaultValue = ReflectionHelper.MapDefaultValues()[type];
            }

            return defaultValue;


        }
    }
}
