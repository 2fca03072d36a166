/*
 * Represents a binary tree node that holds a value, with child setters that link each new child
 * back to its parent. Depth walks Parent links upward, while FindLeaves walks the children
 * downward, so both depend on the links the setters keep.
 */
using System.Collections.Generic;

namespace Ixsalio.UTAssist.TreeNode
{
    public class BinaryNode<T>
    {
        private BinaryNode<T> _leftChild;
        private BinaryNode<T> _rightChild;
        public T Value { get; set; }

        public BinaryNode<T> Parent { get; set; }

        public BinaryNode<T> LeftChild
        {
            get
            {
                return this._leftChild;
            }
            // Assigning a child sets its Parent to this node; the replaced child keeps its old
            // Parent, and assigning null clears the slot without touching any node.
            set
            {
                this._leftChild = value;
                if (this._leftChild != null)
                {
                    this._leftChild.Parent = this;
                }
            }
        }

        public BinaryNode<T> RightChild
        {
            get
            {
                return this._rightChild;
            }
            set
            {
                this._rightChild = value;
                if (this._rightChild != null)
                {
                    this._rightChild.Parent = this;
                }
            }
        }

        public string Text
        {
            get
            {
                // Returns an empty string for a null Value; value types always use ToString.
                if (Value != null)
                {
                    return this.Value.ToString();
                }

                return "";
            }
        }

        /// <summary>
        /// Counts the nodes from this one up to the root, inclusive: a root has depth 1, and its
        /// child has depth 2.
        /// </summary>
        public int Depth
        {
            get
            {
                int depth = 0;
                this.GetDepth(this, ref depth);
                return depth;
            }
        }

        public BinaryNode()
        {
            this.Value = default(T);
        }

        public BinaryNode(T value)
        {
            if (value == null)
            {
                value = default(T);
            }
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Text;
        }

        /// <summary>
        /// Collects leaves in pre-order, left subtree before right; a node with no children returns
        /// a list holding only itself.
        /// </summary>
        public List<BinaryNode<T>> FindLeaves()
        {
            var leaves = new List<BinaryNode<T>>();
            this.FindLeaves(this, ref leaves);
            return leaves;
        }

        private void FindLeaves(BinaryNode<T> parent, ref List<BinaryNode<T>> leaves)
        {
            if (parent == null)
            {
                return;
            }
            if (parent.LeftChild == null && parent.RightChild == null)
            {
                leaves.Add(parent);
            }
            this.FindLeaves(parent.LeftChild, ref leaves);
            this.FindLeaves(parent.RightChild, ref leaves);
        }

        private void GetDepth(BinaryNode<T> node, ref int depth)
        {
            // Counts the node before the null check, so the starting node is always counted once.
            depth++;
            if (node == null || node.Parent == null)
            {
                return;
            }
            this.GetDepth(node.Parent, ref depth);
        }
    }
}
