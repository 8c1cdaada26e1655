// Stand-in for the engine's type-registration attributes (FrooxEngine core, not in this repository).
// They only carry the data they are given.
using System;

namespace FrooxEngine
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class CategoryAttribute : Attribute
	{
		public readonly string[] Paths;
		public CategoryAttribute(params string[] paths) { Paths = paths; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class GroupingAttribute : Attribute
	{
		public readonly string GroupName;
		public GroupingAttribute(string groupName) { GroupName = groupName; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class GenericTypesAttribute : Attribute
	{
		public enum Group
		{
		AB,
		ALL,
		ASYNC,
		ActionMethods,
		ActionPoint,
		Actionable,
		Actions,
		Actions_7,
		Added,
		AdditionalTypes,
		All,
		All3,
		AllButEnum,
		AllButObject,
		AllMinValueReadonly,
		AllNested,
		AllNonEnums,
		AllPublicTypes,
		AllSyncMembers,
		AllTypes,
		AllTypes_3,
		AllValueNoVectors,
		AllValueTypes,
		AllValues3,
		All_Value,
		AllowMixed,
		AllowTwice,
		AlwaysValueType,
		Any,
		Arg3,
		Arg4,
		Arithmetic,
		Arity3,
		Assets,
		Async,
		AsyncMethodProxy,
		AtomTypes,
		B,
		Base,
		Basic,
		Basics,
		BindingTypes0,
		Blittable,
		BlittableValues,
		Blittables,
		BoolInteger,
		Both,
		Build,
		Bulk,
		C,
		COMPLEX_GENERIC_DEFINITIONS,
		CPUType,
		CSharpTypes,
		Call,
		Category3,
		Class,
		Color,
		Common,
		CommonAndVectors,
		CommonMathTypes,
		CommonNumeric2,
		CommonPrimitives,
		CommonValues,
		Common_Branches3,
		Common_Types,
		CompleteFlow,
		Complex,
		Computations,
		Constructable,
		Copy,
		Core,
		CoreValuesAndObjects,
		CreateKernel,
		CryptoNumeric,
		Custom,
		D4,
		DELTA,
		Data,
		DataModel,
		DataModelConvertible,
		DataModelTypes,
		DataModelValueTypes,
		DataModels,
		DataObject,
		Default,
		Default3,
		Definition,
		Delegate,
		Direction,
		Domain,
		Dynamic,
		ELEMENTS,
		Empty,
		Engine,
		EngineDummies,
		EngineDummy,
		EnginePrimitive,
		EnginePrimitives,
		EnginePrimitivesAndEnums,
		EnginePrimitivesAndObjects,
		EngineTypes,
		Entities,
		Enum,
		EnumAndValue,
		EnumTypes,
		Enums,
		Exhaustive,
		Extended,
		ExtendedValue,
		Extra,
		ExtraType,
		Final,
		Fives,
		Fixed16,
		FixedPointTypes,
		Format,
		Four,
		FrooxEngine,
		FrooxEngine_ProtoFlux_Runtimes_Execution,
		Full,
		Full3,
		FullSet,
		FullStruct,
		FullTypePermutations3,
		Func,
		FuncObject,
		Function,
		FunctionProxies,
		FunctionTasks,
		Functions,
		G3,
		GENERIC_ARITY7,
		GROUP3,
		GameProxy,
		General,
		Generation3,
		Generic3,
		GenericValue,
		GenericValue1,
		GenericVariadic,
		Group003,
		Group3,
		GroupA,
		GroupC,
		GroupLogixNode,
		Helpers,
		Hybrid,
		ID00A,
		INValue,
		Indirect,
		Input,
		Integers,
		IntegralsAndVectors,
		Invocation,
		IrregularTuple3,
		LIST,
		LatinAllOne,
		Len3,
		LinkValue,
		Magic,
		ManyObject,
		Math,
		MathTypes,
		Media,
		Method,
		Methods3,
		MissingTrivial,
		Mixed,
		MixedStruct,
		MixedUnmanaged,
		N,
		Nintuple,
		Node,
		Node3,
		Nodes,
		NonBooleanOrdinal,
		None,
		NotStruct,
		Number,
		NumberValues,
		Numbers,
		Numeric,
		NumericOutputs,
		NumericPairs4,
		NumericValue,
		Numerics,
		O_BCS,
		Object,
		ObjectAndValues,
		ObjectArg1Args,
		ObjectLike,
		ObjectNonNullable,
		ObjectObject,
		ObjectRecord,
		ObjectType,
		ObjectValueObjectValueObjectValueObject,
		Objects,
		ObjectsAndValueSpecialized,
		OneAdditionalTypes,
		OneToFiveTypes,
		Optional,
		Other,
		OutputStructs,
		PairedDataInput,
		Parameters,
		PhysicalQuantities,
		Primatives,
		Primitives,
		ProtoFliterableFunc,
		ProtoFluxComplexDelegate,
		ProtoFluxCoreNodes,
		ProtoFluxSignalParameters3,
		ProxyMethods,
		QuantitiesOnly,
		Raw,
		Record,
		RecordArgs,
		Ref3,
		Reference,
		ReferenceObject,
		STRUCTS,
		Scalar,
		Service,
		SignedIntegersWithCustom,
		Simple,
		SixArgFunc,
		SixtyFour,
		SmallValues,
		Special,
		SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value,
		Specialized,
		Standard,
		Struct,
		StructFields,
		StructFludDouble,
		StructUnmanaged,
		Structs,
		Subgroup_1,
		SyncFunctions,
		SyncMember,
		SyncMemberValue,
		SyncRefs,
		SyncValueTypes,
		SyncValues,
		Syncables_Value_Object,
		System,
		T1T2,
		TGcPrimitives,
		Tasks,
		Three,
		ThreePars,
		ThreeValues,
		Tuple,
		Tuple8,
		Tuples,
		Type,
		Type012345678,
		Type0411,
		Types,
		TypesFromLastGenericParameter,
		Ungrouped,
		Unit,
		Unmanaged,
		UnmanagedAndSyncObject,
		UnmanagedAny,
		UnmanagedExceptLast3,
		UnmanagedPair,
		UnmanagedStructures,
		UnmanagedType,
		UnmanagedTypes,
		UnmanagedValueType,
		UnmanagedValueTypesEven,
		UnmanagedWithEnum,
		Unpooled,
		Unsafe,
		VALUE,
		VALUE_TASK_ARGS,
		Value,
		Value1234,
		Value2Out,
		Value3,
		Value8_1,
		ValueAndDataModel,
		ValueAndObject,
		ValueFunc2,
		ValueGenerics,
		ValueManaged_1,
		ValueMemberTypes,
		ValueMethodProxies,
		ValueObject,
		ValueOutGeneric,
		ValueRefs3,
		ValueType,
		ValueTypes,
		ValueUnwrappedShortHands,
		ValueWithEnum,
		ValueWithObject,
		Values,
		ValuesAndObjects,
		ValuesOnly,
		ValuesRefs,
		Valuetype,
		Variant,
		Vectors,
		VectorsOnly,
		Wave3,
		WithoutEnums,
		WrapperGroupA,
		Write,
		Xplus1,
		connectableStructs,
		g0123,
		m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String,
		object_value_functions,
		tCommon,
		@delegate
		}

		public readonly Group TypeGroup;
		public readonly Type[] Types;
		public GenericTypesAttribute(Group group) { TypeGroup = group; }
		public GenericTypesAttribute(params Type[] types) { Types = types; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class OldTypeSpecializationAttribute : Attribute
	{
		public readonly string OldTypeName;
		public readonly Type[] Arguments;
		public OldTypeSpecializationAttribute(string oldTypeName, params Type[] arguments) { OldTypeName = oldTypeName; Arguments = arguments; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public partial class SyncMethodAttribute : Attribute
	{
		public SyncMethodAttribute() { }
		public SyncMethodAttribute(Type delegateType, string[] nodeNames) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public partial class DoNotSaveAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	public partial class SyncProxyOutputAttribute : Attribute { }
}

namespace Elements.Data
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class OldNameAttribute : Attribute
	{
		public readonly string[] OldNames;
		public OldNameAttribute(params string[] oldNames) { OldNames = oldNames; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class OldTypeNameAttribute : Attribute
	{
		public readonly string OldTypeName;
		public OldTypeNameAttribute(string oldTypeName, string assembly = null) { OldTypeName = oldTypeName; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class FeatureUpgradeReplacementAttribute : Attribute
	{
		public readonly string Feature;
		public string OldTypeName { get; set; }
		public string NewTypeName { get; set; }
		public FeatureUpgradeReplacementAttribute(string feature) { Feature = feature; }
		public FeatureUpgradeReplacementAttribute(string feature, int version, string oldType, string newType) { Feature = feature; OldTypeName = oldType; NewTypeName = newType; }
		public FeatureUpgradeReplacementAttribute(string feature, int version, Type replacement) { Feature = feature; }
	}
}
