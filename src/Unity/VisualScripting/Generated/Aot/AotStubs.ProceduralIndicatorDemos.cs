/*
 * Holds static, parameterless stub methods, each of which binds one of UnityEngine.Object's
 * operators (==, != or the conversion to bool) and then references the same operator's shape
 * through a StaticFunctionInvoker closed over matching type arguments. Every method carries
 * UnityEngine.Scripting.Preserve, so Unity's code stripping keeps the method in the build, along
 * with the operator and generic instantiations it references. The stubs share no state and need no
 * call order. They take no input and discard every result, so what counts is which members the
 * compiler must bind, not any value computed. Each identifier carries a demo type name and an
 * operator suffix, but every body works on UnityEngine.Object alone, so stubs with the same suffix
 * have identical bodies.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve matters more than the body: without it, Unity's managed code stripping may
        /// remove this method, and with it the only reference to the operator and invoker
        /// instantiation below. Under this first name, only equality and inequality stubs appear,
        /// while most later names also get a conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointListDemo_op_Equality()
        {
            // Both locals stay at default, which for a reference type is null. No engine object is
            // created or looked up, because overload resolution needs only the static type.
            UnityEngine.Object a = default;
            // A second operand of the same static type makes the compiler pick the binary operator
            // declared with two UnityEngine.Object parameters.
            UnityEngine.Object b = default;
            // The discard is needed because a bare comparison is not a valid C# statement.
            // Assigning to _ forces the compiler to bind UnityEngine.Object's overloaded ==
            // without keeping a result. With both operands null, that operator yields true.
            _ = a == b;
            // The type arguments mirror the operator's signature: two UnityEngine.Object inputs
            // and a bool result. Target-typed new passes default to the constructor, so no real
            // member is handed to the invoker here.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            // The first argument is null because the operator is static and has no instance
            // target. Then a and b follow in parameter order, matching the invoker's two input
            // type arguments.
            invoker.Invoke(null, a, b);
            // Calling the target-only overload as well makes the compiler reference a second
            // Invoke overload on the same closed generic type, so both overloads are in use, not
            // just the argument-passing one.
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality needs its own stub because != is a separate operator method on
        /// UnityEngine.Object, and binding == does not reference it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointListDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // With both operands null this yields false, the opposite of the equality stub. The
            // compiler binds the inequality operator itself, not a negated call to ==.
            _ = a != b;
            // This is the same closed invoker type as in the equality stub, because both operators
            // take two UnityEngine.Object operands and return bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stubs follow a one-operand pattern: a single local, a cast, and an invoker
        /// with one input type argument instead of two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PrefabsDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            // An explicit cast may use a user-defined implicit conversion, so this binds
            // UnityEngine.Object's implicit operator bool. As with the comparisons, the discard is
            // needed because a cast alone is not a valid statement. On the null local the
            // conversion yields false.
            _ = (bool)a;
            // The two type arguments are UnityEngine.Object as the sole input and bool as the
            // result, matching the conversion operator's shape.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            // Null stands for the absent instance of a static member and is followed by the single
            // operand, mirroring the two-operand call in the comparison stubs.
            invoker.Invoke(null, a);
            // The target-only Invoke overload is referenced here too, so this one-input
            // instantiation has both overloads in use, just as the two-input one does.
            invoker.Invoke(null);
        }
        /// <summary>
        /// The operator bound here follows from UnityEngine.Object being the static type of the
        /// locals. The demo name inside the method identifier has no effect on it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PrefabsDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Operators are static and resolved at compile time from the operands' declared types.
            // Changing a and b to a type derived from UnityEngine.Object would still bind this
            // operator unless that type declares its own.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PrefabsDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Each name's stubs run in the order conversion, equality, inequality. That order has no
        /// runtime effect, since no stub calls or depends on another.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RollBallDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Unity's bool conversion also yields false for an object that is destroyed but still
            // referenced. Here the operand is plainly null, so the destroyed case never arises.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RollBallDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RollBallDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Method identifiers must stay unique across all declarations of the partial AotStubs
        /// class, since the parts compile into one type, and a repeated name fails to compile.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RotateHandle_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RotateHandle_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_RotateHandle_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// To add a stub for another name, copy the pattern that matches the operator's arity and
        /// keep Preserve on the method, because the body alone does not keep it in a stripped
        /// build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShapeDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShapeDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShapeDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Stubs take no parameters and return nothing. Their effect lies in what the compiler must
        /// emit for the members they reference, not in anything done when a body runs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShowCaseDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShowCaseDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ShowCaseDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_SliderHandle_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_SliderHandle_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Unity's == checks whether both operands refer to the same object and treats a
            // destroyed object as equal to null. With two null locals, that check is trivially
            // true.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_SliderHandle_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Within one name, the equality and inequality stubs differ only in the operator inside
        /// the discard. Their invoker type and both Invoke calls are identical.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_Switch_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_Switch_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_Switch_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The conversion stub's invoker is a different closed generic type from the comparison
        /// stubs' three-argument one, so both instantiations have to be referenced separately.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TerrainDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TerrainDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TerrainDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The bodies never inspect any result, so altering an operand's static type would silently
        /// bind a different operator. Editing a body needs the same care over types as adding one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TipDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TipDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TipDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Every conversion stub binds the same UnityEngine.Object operator regardless of the name
        /// in its identifier. Together they reference one operator and one invoker instantiation
        /// many times over.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TwoPointDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TwoPointDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_TwoPointDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_UpDirectionDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_UpDirectionDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_UpDirectionDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Stubs under this second identifier prefix use the same three bodies as the earlier
        /// group. The prefix and demo name only keep the identifiers distinct.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CurvePathDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CurvePathDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CurvePathDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The conversion body here matches the first conversion stub: a null operand, a bool
        /// result, and a one-input invoker called with and without the operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MadeOfShapesDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MadeOfShapesDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MadeOfShapesDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Even with only static types in play, the cast still uses Unity's operator rather than a
        /// null reference check, because a user-defined conversion to bool exists on
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_PointPathDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_PointPathDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_PointPathDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// As in every conversion stub, the invoker's result type bool must match the operator's
        /// return type for the instantiation to mirror the operator's signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ScaledArrowDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ScaledArrowDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ScaledArrowDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Nothing in this body depends on scene or engine state. The operand is null, and the
        /// invoker is built from default rather than from a looked-up member.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShapeChangeDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShapeChangeDemo_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShapeChangeDemo_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The stub's identifier is its only link to the demo name. Renaming it changes nothing the
        /// compiler binds inside the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShuffleDemos_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShuffleDemos_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_ShuffleDemos_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Under this last name only the conversion stub appears. Like the others, it relies on
        /// Preserve and on referencing both Invoke overloads.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackObjectDemo_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new(default);
            invoker.Invoke(null, a);
            // This target-only call completes the final stub. The class declares no fields here,
            // so no stub reads or leaves state for another.
            invoker.Invoke(null);
        }
    }
}
