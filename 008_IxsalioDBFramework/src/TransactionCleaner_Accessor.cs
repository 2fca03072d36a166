/*
 * Gives unit tests access to the private state and members of TransactionCleaner, which holds an
 * IDbTransaction and a System.Timers.Timer. The two field properties read and write those fields
 * by name on the wrapped object. Init and _timer_Elapsed forward to the real methods. A test can
 * call Init, inspect or replace _timer, and raise the elapsed handler by hand rather than waiting
 * for the timer to fire.
 */
using System;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework {
    /// <summary>
    ///TransactionCleaner 的访问器: 用于单元测试
    ///</summary>
    [Shadowing("Ixsalio.DBFramework.TransactionCleaner")]
    public class TransactionCleaner_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static TransactionCleaner_Accessor() {
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.TransactionCleaner");
        }
        
        /// <summary>
        ///用指定参数初始化 TransactionCleaner_Accessor 类的新实例
        ///<param name="target">TransactionCleaner_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public TransactionCleaner_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///TransactionCleaner 的获取类型：用于访问静态成员
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///TransactionCleaner_Accessor 构造函数的快捷方式
        ///<param name="target">TransactionCleaner_Accessor 为其创建访问器的对象。</param>
        /// </summary>
        public static TransactionCleaner_Accessor AttachShadow(
                    object target) {
            // Wraps an existing TransactionCleaner so its private fields can be read and set
            // below.
            return new TransactionCleaner_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///transaction 的访问器
        ///</summary>
        [Shadowing("_transaction")]
        public System.Data.IDbTransaction _transaction {
            get {
                // Reads the private field by name on every access; the accessor caches nothing, so
                // each read shows the object's current state.
                return ((System.Data.IDbTransaction)(m_privateObject.GetField("_transaction")));
            }
            set {
                // Writes straight into the private field, so no method of the real object runs as
                // part of the assignment.
                m_privateObject.SetField("_transaction", value);
            }
        }
        
        /// <summary>
        ///timer 的访问器
        ///</summary>
        [Shadowing("_timer")]
        public System.Timers.Timer _timer {
            get {
                return ((System.Timers.Timer)(m_privateObject.GetField("_timer")));
            }
            set {
                m_privateObject.SetField("_timer", value);
            }
        }
        
        /// <summary>
        ///Init 的测试存根
        ///</summary>
        [Shadowing("Init@2")]
        public void Init(System.Data.IDbTransaction transaction, double activeTime) {
            // Both arguments are forwarded unchanged; the Type array matches the real
            // Init(IDbTransaction, double) signature.
            m_privateObject.Invoke("Init", new Type[] {
                        typeof(System.Data.IDbTransaction),
                        typeof(double)}, new object[] {
                        transaction,
                        activeTime});
        }
        
        /// <summary>
        ///_timer_Elapsed 的测试存根
        ///</summary>
        [Shadowing("_timer_Elapsed@2")]
        public void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // If the sender is itself an accessor, its Target is passed so the handler receives
            // the real object rather than the wrapper.
            object senderValue = sender;
            BaseShadow senderShadow = sender as BaseShadow;
            if (senderShadow != null) {
                senderValue = senderShadow.Target;
            }
            // The ElapsedEventArgs is passed straight through, so a test must supply its own
            // instance when it raises the handler by hand.
            m_privateObject.Invoke("_timer_Elapsed", new Type[] {
                        typeof(object),
                        typeof(System.Timers.ElapsedEventArgs)}, new object[] {
                        senderValue,
                        e});
        }
    }
}
