/*
 * Gives test code reflective access to the members of a generic table-gateway class. A static
 * PrivateType, built once per closed T, names the target type, and each instance wraps one target
 * object in a PrivateObject held by the BaseShadow base as m_privateObject. Every shadow member
 * fills a pair of parallel arrays, parameter Types and argument values, then invokes the target
 * member of the same name and casts the result back. Arguments that are themselves shadows are
 * swapped for the object they wrap before the call. For out parameters, the value the target
 * writes is read back from the argument array after the call.
 */
namespace Ixsalio.DBFramework.Gateway
{
	
	
	/// <summary>
	/// Shadow accessors for the TableGatewayUtilityBase type.
	/// </summary>
	[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Ixsalio.DBFramework.Gateway.TableGatewayUtilityBase`1")]
	public class TableGatewayUtilityBase_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::Ixsalio.DBFramework.Gateway.ITableGatewayUtility_Accessor<T> where T : new()
	{
		
		/// <summary>
		/// Static fields of a generic class exist once per constructed type, so every accessor for
		/// the same T shares this value. AttachShadow and ShadowedType both read it, and the static
		/// constructor sets it before either can run.
		/// </summary>
		protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
		
		/// <summary>
		/// Initializes static members of the TableGatewayUtilityBase_Accessor class.
		/// </summary>
		static TableGatewayUtilityBase_Accessor()
		{
			// GetTargetType maps this closed accessor type to the type it shadows, and only that
			// type's FullName is kept. The assembly name string and the FullName together tell
			// PrivateType where to load the target from. If loading fails, the exception comes
			// from this static constructor. The runtime then reports a type-initialization failure
			// on every later use of the class for this T.
			m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(TableGatewayUtilityBase_Accessor<>).MakeGenericType(typeof(T))).FullName);
		}
		
		/// <summary>
		/// Initializes a new instance of the TableGatewayUtilityBase_Accessor class.
		/// </summary>
		/// <param name="targetInstance">The target instance to access.</param>
		public TableGatewayUtilityBase_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
				base(targetInstance)
		{
		}
		
		/// <summary>
		/// Gets the type of the shadowed class.
		/// </summary>
		public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
		{
			// This getter is static, so a test can reach static members of the target through it
			// without creating any instance.
			get
			{
				return m_privateType;
			}
		}
		
		/// <summary>
		/// Attaches a shadow to the instance target.
		/// </summary>
		/// <param name="targetInstance">The target to shadow.</param>
		public static TableGatewayUtilityBase_Accessor<T> AttachShadow(object targetInstance)
		{
			// The object is described by the shared PrivateType rather than by its own runtime
			// type. The shadow members below resolve their names against that type, so
			// targetInstance should be an instance of the shadowed class or derive from it.
			return new TableGatewayUtilityBase_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(targetInstance, m_privateType));
		}

		/// <summary>
		/// Each member's tag names the target member it stands for; for methods, the number after @
		/// counts parameters.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DatabaseType" )]
		public Ixsalio.DBFramework.DatabaseType DatabaseType
		{
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DatabaseType@0")]
			get
			{
				// The empty arrays select the overload of the getter that takes no arguments.
				System.Type[] paramTypes = new System.Type[0];
				object[] paramValues = new object[0];
				// A property is reached through its getter method, whose name is get_ followed by
				// the property name. The boxed result is unboxed to the enum, so a null return
				// would throw here.
				return (Ixsalio.DBFramework.DatabaseType)(this.m_privateObject.Invoke("get_DatabaseType", paramTypes, paramValues));
			}
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConnectionString" )]
		public string ConnectionString
		{
			[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ConnectionString@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				object[] paramValues = new object[0];
				// This is a reference cast, so a null connection string from the target comes back
				// as null instead of throwing.
				return (string)(this.m_privateObject.Invoke("get_ConnectionString", paramTypes, paramValues));
			}
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateCommandExecutor@0")]
		public Ixsalio.DBFramework.ITableCommandExecutor CreateCommandExecutor()
		{
			System.Type[] paramTypes = new System.Type[0];
			object[] paramValues = new object[0];
			// The executor is cast as returned, with no shadow around it, because its interface
			// type is used directly in this signature.
			return (Ixsalio.DBFramework.ITableCommandExecutor)(this.m_privateObject.Invoke("CreateCommandExecutor", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateCommandReflector@0")]
		public global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor CreateCommandReflector()
		{
			System.Type[] paramTypes = new System.Type[0];
			object[] paramValues = new object[0];
			// The result is held untyped first so that null can be tested before any wrapping
			// takes place.
			object returnValue = this.m_privateObject.Invoke("CreateCommandReflector", paramTypes, paramValues);
			// A non-null reflector is wrapped in a reflector shadow so the caller gets
			// accessor-typed access to it. A null return stays null and is not wrapped.
			return ((global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor)(returnValue == null ? null : global::Ixsalio.DBFramework.Reflection.ICommandReflector_Impl.AttachShadow(returnValue)));
		}

		/// <summary>
		/// The tag "AddNew@4" is shared with another four-parameter overload further down.
		/// Reflection tells them apart by the Type array alone: this one starts with the executor
		/// type, the other with the entity type.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@4")]
		public virtual int AddNew(Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, global::Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, bool returnIdentity)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = typeof(Ixsalio.DBFramework.ITableCommandExecutor);
			// This slot holds the real reflector interface, not the accessor interface from the C#
			// signature, so the lookup matches the target's own parameter list.
			paramTypes[1] = typeof(global::Ixsalio.DBFramework.Reflection.ICommandReflector);
			// GetTargetType gives the type the target declares for T, which is what the overload
			// lookup compares against.
			paramTypes[2] = GetTargetType(typeof(T));
			paramTypes[3] = typeof(bool);
			paramValues[0] = tableCommandExecutor;
			// A reflector shadow is replaced by the object it wraps, because the target method
			// takes its own reflector type. Any other value goes through unchanged, including
			// null, since an is test on null is false.
			paramValues[1] = (commandReflector is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)commandReflector).Target : commandReflector);
			// The cast goes through object because C# has no direct explicit conversion from an
			// unconstrained type parameter to a class type such as BaseShadow.
			paramValues[2] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[3] = returnIdentity;
			// Unboxing to int throws if the target returns null or a value of another type.
			return (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@1")]
		public int AddNew(T entity)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			// This array has a single slot, so the lookup matches only the target's one-argument
			// AddNew whose parameter is the entity type.
			paramTypes[0] = GetTargetType(typeof(T));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// The count the target returns is passed back as is; this shadow does not interpret
			// it.
			return (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
		}

		/// <summary>
		/// This tag, "AddNew@2", is shared by three overloads. The second Type slot decides which
		/// target overload runs: a by-ref Transaction here, bool in the next one, and the
		/// entity-versus-list first slot separates the third.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@2")]
		public int AddNew(T entity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			// MakeByRefType produces the Transaction& type, so the overload with an out parameter
			// is matched. Passing plain Transaction would find no method.
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			// Slot 1 of paramValues is left null on entry because the target only writes an out
			// argument and never reads it.
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// The int is unboxed and then boxed again into returnValue, and it is unboxed once
			// more on return, so the value passes through unchanged.
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			// Reflection copies by-ref results back into the argument array, so this read must
			// come after Invoke. Read earlier, it would still see null.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@2")]
		public int AddNew(T entity, bool returnIdentity)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			// Worked example: AddNew(e, true) builds types [target type of T, bool] and values [e,
			// true]. That matches the target's AddNew taking an entity and a bool, not the
			// out-Transaction overload above.
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(bool);
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[1] = returnIdentity;
			return (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@3")]
		public int AddNew(T entity, bool returnIdentity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[3];
			object[] paramValues = new object[3];
			// The order of Types must follow the target's parameter order exactly, because
			// reflection matches positions, not names.
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(bool);
			paramTypes[2] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[1] = returnIdentity;
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			// The out value sits in the last slot, index 2, because the out parameter is the third
			// parameter.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[2]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// This overload is virtual, so a subclass of the accessor can change how it dispatches.
		/// The target overload is still chosen by the four Types below.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@4")]
		public virtual int AddNew(T entity, bool returnIdentity, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(bool);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// Both flags are bool, so swapping these two assignments would still match the
			// overload but silently reverse their meaning.
			paramValues[1] = returnIdentity;
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			// Worked example: AddNew(e, true, false, out tx) sends values [e, true, false, null].
			// After the call, slot 3 holds the transaction the target produced, and that becomes
			// tx.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@1")]
		public int AddNew(global::System.Collections.Generic.IList<T> entities)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			// The list type is used as written, without GetTargetType, so the lookup matches only
			// a target parameter declared as IList of this same T.
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			// The list is forwarded unchanged; neither the list nor its elements is unwrapped from
			// a shadow.
			paramValues[0] = entities;
			return (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@2")]
		public int AddNew(global::System.Collections.Generic.IList<T> entities, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			// The list and single-entity overloads that share the "AddNew@2" tag differ in slot 0,
			// so reflection picks the list version here.
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@2")]
		public int AddNew(global::System.Collections.Generic.IList<T> entities, bool returnIdentity)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = typeof(bool);
			paramValues[0] = entities;
			paramValues[1] = returnIdentity;
			// The count the target returns is passed back unchanged, as with the single-entity
			// overloads.
			return (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@3")]
		public int AddNew(global::System.Collections.Generic.IList<T> entities, bool returnIdentity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[3];
			object[] paramValues = new object[3];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = typeof(bool);
			paramTypes[2] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			paramValues[1] = returnIdentity;
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			// Index 2 is the third parameter, the out Transaction, read only after the call has
			// written it.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[2]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddNew@4")]
		public virtual int AddNew(global::System.Collections.Generic.IList<T> entities, bool returnIdentity, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = typeof(bool);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			paramValues[1] = returnIdentity;
			// As with the single-entity version, the two bool slots are told apart only by
			// position.
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("AddNew", paramTypes, paramValues));
			// Slot 3 holds the Transaction the target wrote during the call.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
		public int Update(T entity, string condition)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(string);
			// The entity is unwrapped from a shadow in the same way as in the AddNew overloads.
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[1] = condition;
			return (int)(this.m_privateObject.Invoke("Update", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@3")]
		public int Update(T entity, string condition, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[3];
			object[] paramValues = new object[3];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(string);
			paramTypes[2] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[1] = condition;
			object returnValue = (int)(this.m_privateObject.Invoke("Update", paramTypes, paramValues));
			// The transaction is read from slot 2, the index of the out parameter, after the call
			// returns.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[2]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@4")]
		public int Update(T entity, string condition, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(string);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			paramValues[1] = condition;
			// commitTransaction goes in as the third argument, matching the bool in paramTypes[2].
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("Update", paramTypes, paramValues));
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// UpdateById, UpdateByPK and UpdateByIdPK reach different target methods by name, so a
		/// misspelled name string fails only when it is invoked.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateById@1")]
		public int UpdateById(T entity)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = GetTargetType(typeof(T));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// Unboxing the result to int throws if the target returns null.
			return (int)(this.m_privateObject.Invoke("UpdateById", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateById@2")]
		public int UpdateById(T entity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateById", paramTypes, paramValues));
			// As in every out overload, the out value is valid only after Invoke has returned.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByPK@1")]
		public int UpdateByPK(T entity)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = GetTargetType(typeof(T));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// The string passed to Invoke must match the target member's name exactly.
			return (int)(this.m_privateObject.Invoke("UpdateByPK", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByPK@2")]
		public int UpdateByPK(T entity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateByPK", paramTypes, paramValues));
			// Slot 1 holds the out Transaction, written by the target during the call.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// byId is passed straight through as the second argument; this shadow does not choose
		/// between the id-based and PK-based paths itself.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByIdPK@4")]
		public int UpdateByIdPK(T entity, bool byId, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = typeof(bool);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// byId and commitTransaction are both bool, so only their positions tell the target
			// which is which.
			paramValues[1] = byId;
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateByIdPK", paramTypes, paramValues));
			// Index 3 matches the by-ref Transaction type placed in paramTypes[3].
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// Reflection picks this list overload over the single-entity UpdateById, which shares the
		/// "UpdateById@1" tag, through the IList type in slot 0.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateById@1")]
		public int UpdateById(global::System.Collections.Generic.IList<T> entities)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramValues[0] = entities;
			// The list is passed as is, so any shadow elements inside it reach the target still
			// wrapped.
			return (int)(this.m_privateObject.Invoke("UpdateById", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateById@2")]
		public int UpdateById(global::System.Collections.Generic.IList<T> entities, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateById", paramTypes, paramValues));
			// Slot 1 is read after the call, once reflection has copied back the target's out
			// value.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByPK@1")]
		public int UpdateByPK(global::System.Collections.Generic.IList<T> entities)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramValues[0] = entities;
			// As with the other list overloads, the result is unboxed straight to int.
			return (int)(this.m_privateObject.Invoke("UpdateByPK", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByPK@2")]
		public int UpdateByPK(global::System.Collections.Generic.IList<T> entities, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateByPK", paramTypes, paramValues));
			// The out Transaction comes from slot 1 once the call has returned.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateByIdPK@4")]
		public int UpdateByIdPK(global::System.Collections.Generic.IList<T> entities, bool byId, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = typeof(bool);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			// The order of values mirrors the four Types above: list, byId, commitTransaction,
			// then the Transaction slot.
			paramValues[1] = byId;
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("UpdateByIdPK", paramTypes, paramValues));
			// Slot 3 is assigned to the out parameter only after Invoke has written it.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// The delete overloads follow the same pattern as the update ones, unwrapping a shadowed
		/// entity and reading back an optional out Transaction.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteById@1")]
		public int DeleteById(T entity)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = GetTargetType(typeof(T));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// The int result is unboxed directly, so a null return throws.
			return (int)(this.m_privateObject.Invoke("DeleteById", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteById@2")]
		public int DeleteById(T entity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteById", paramTypes, paramValues));
			// Slot 1 holds the transaction written by the target.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteById@1")]
		public int DeleteById(global::System.Collections.Generic.IList<T> entities)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramValues[0] = entities;
			// The list is forwarded without unwrapping its elements.
			return (int)(this.m_privateObject.Invoke("DeleteById", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteById@2")]
		public int DeleteById(global::System.Collections.Generic.IList<T> entities, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteById", paramTypes, paramValues));
			// The out value is read from the array after the call.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteByPK@1")]
		public int DeleteByPK(T entity)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = GetTargetType(typeof(T));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			// The string passed to Invoke must match the target member's name exactly.
			return (int)(this.m_privateObject.Invoke("DeleteByPK", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteByPK@2")]
		public int DeleteByPK(T entity, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = GetTargetType(typeof(T));
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = (entity is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)entity).Target : entity);
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteByPK", paramTypes, paramValues));
			// The out Transaction is copied back by reflection into slot 1.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteByPK@1")]
		public int DeleteByPK(global::System.Collections.Generic.IList<T> entities)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramValues[0] = entities;
			// Reflection separates this overload from the single-entity DeleteByPK through the
			// IList type in slot 0.
			return (int)(this.m_privateObject.Invoke("DeleteByPK", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteByPK@2")]
		public int DeleteByPK(global::System.Collections.Generic.IList<T> entities, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteByPK", paramTypes, paramValues));
			// Slot 1 is read after the call returns.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// This shadow offers only a list form of DeleteByIdPK; byId is forwarded unchanged as the
		/// second argument.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteByIdPK@4")]
		public int DeleteByIdPK(global::System.Collections.Generic.IList<T> entities, bool byId, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[4];
			object[] paramValues = new object[4];
			paramTypes[0] = typeof(global::System.Collections.Generic.IList<T>);
			paramTypes[1] = typeof(bool);
			paramTypes[2] = typeof(bool);
			paramTypes[3] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = entities;
			paramValues[1] = byId;
			paramValues[2] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteByIdPK", paramTypes, paramValues));
			// Index 3 corresponds to the by-ref Transaction type in paramTypes[3].
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[3]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
		public int Delete(string condition)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(string);
			paramValues[0] = condition;
			return (int)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
		public int Delete(string condition, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(string);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = condition;
			object returnValue = (int)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues));
			// The transaction is assigned from slot 1 only after the target has run.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@3")]
		public int Delete(string condition, bool commitTransaction, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[3];
			object[] paramValues = new object[3];
			paramTypes[0] = typeof(string);
			paramTypes[1] = typeof(bool);
			paramTypes[2] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = condition;
			// commitTransaction sits between the condition and the out slot, matching the target's
			// parameter order.
			paramValues[1] = commitTransaction;
			object returnValue = (int)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues));
			// Index 2 holds the out Transaction, the last of the three parameters.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[2]));
			return ((int)(returnValue));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteBySql@1")]
		public int DeleteBySql(string sql)
		{
			System.Type[] paramTypes = new System.Type[1];
			object[] paramValues = new object[1];
			paramTypes[0] = typeof(string);
			paramValues[0] = sql;
			return (int)(this.m_privateObject.Invoke("DeleteBySql", paramTypes, paramValues));
		}

		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteBySql@2")]
		public int DeleteBySql(string sql, out Ixsalio.DBFramework.Transaction transaction)
		{
			System.Type[] paramTypes = new System.Type[2];
			object[] paramValues = new object[2];
			paramTypes[0] = typeof(string);
			paramTypes[1] = MakeByRefType(typeof(Ixsalio.DBFramework.Transaction));
			paramValues[0] = sql;
			object returnValue = (int)(this.m_privateObject.Invoke("DeleteBySql", paramTypes, paramValues));
			// Slot 1 is read once the call has returned, when it holds the target's transaction.
			transaction = ((Ixsalio.DBFramework.Transaction)(paramValues[1]));
			return ((int)(returnValue));
		}

		/// <summary>
		/// This member reads and writes the private field directly by name, so it bypasses any
		/// logic in the DatabaseType property.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_databaseType")]
		public Ixsalio.DBFramework.DatabaseType _databaseType
		{
			get
			{
				// The boxed field value is unboxed to the enum, which throws if the field holds
				// something else.
				return ((Ixsalio.DBFramework.DatabaseType)(this.m_privateObject.GetField("_databaseType")));
			}
			set
			{
				// The enum value is boxed and stored into the field as is, without any checks the
				// target class itself might make.
				this.m_privateObject.SetField("_databaseType", value);
			}
		}

		/// <summary>
		/// Like _databaseType, this member goes straight to the private field, so tests can set the
		/// connection string without going through the target's own code.
		/// </summary>
		[global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_connectionString")]
		public string _connectionString
		{
			get
			{
				return ((string)(this.m_privateObject.GetField("_connectionString")));
			}
			set
			{
				// A null value is written to the field as null.
				this.m_privateObject.SetField("_connectionString", value);
			}
		}
	}
}
