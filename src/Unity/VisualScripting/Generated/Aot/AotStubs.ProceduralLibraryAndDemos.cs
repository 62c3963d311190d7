/*
 * Holds parameterless static methods, none of them called from within this file. Each body only
 * builds null UnityEngine.Object values, applies UnityEngine.Object's equality, inequality or
 * implicit bool operator to them, and constructs a StaticFunctionInvoker closed over the matching
 * parameter and result types before calling two of its Invoke overloads. As a result, these
 * operator calls and closed generic invoker types are referenced from compiled code, and the
 * Preserve attribute on every method keeps the linker from stripping them. Nothing is shared
 * between the methods, no call order matters and every computed result is discarded.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;


namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    { 
        /// <summary>
        /// Preserve is the UnityEngine.Scripting attribute that tells Unity's managed code
        /// stripping to keep this method even though nothing here calls it. Without it, the method
        /// and the references it carries could be removed in a stripped build.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_BezierPathArray_op_Equality()
        {
            // The default of a reference type is null, so both operands are null and no object has
            // to exist in a scene for this body to compile.
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Uses UnityEngine.Object's overloaded == rather than reference equality, because the
            // static types of both locals are UnityEngine.Object. With two nulls, as here, that
            // operator yields true, and nothing reads v0.
            var v0 = x0 == x1;
            // The type arguments give two UnityEngine.Object parameters followed by a Boolean
            // result, which matches the == operator just used. The MethodInfo passed in is
            // default, that is, null.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            // The first argument is the invocation target, passed as null because the function is
            // static. The two typed arguments select the overload whose parameter types match the
            // invoker's generic arguments.
            invoker1.Invoke(null, x0, x1);
            // A call with only the target selects a different Invoke overload, so both the typed
            // and the target-only entry points of this closed invoker type are referenced.
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This mirrors the equality stub above, with != in place of ==. The invoker is closed over
        /// the same three types, so it is the same generic instantiation.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_BezierPathArray_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // With both operands null, UnityEngine.Object's != returns false, the negation of the
            // true that == gives for the same pair.
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This stub has the one-operand shape: only a single UnityEngine.Object value is needed,
        /// because the conversion to bool takes one argument.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CircularPathArray_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // The cast compiles to UnityEngine.Object's implicit conversion to bool, which reports
            // whether the object exists. For the null in x0 it yields false.
            var v0 = (System.Boolean) x0;
            // The invoker is closed over one UnityEngine.Object parameter and a Boolean result,
            // the shape of the conversion operator. This is a different instantiation from the
            // three-type one used by the comparison stubs.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            // Passes null as the target and x0 as the single argument, matching the one-parameter
            // overload of this invoker type.
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// The body is identical to the BezierPathArray equality stub; only the method name
        /// differs, so the same operator and generic instantiation are referenced.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CircularPathArray_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // This is the same null-versus-null comparison as in every equality stub, so v0 is
            // true here too.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// Every inequality stub in the class has this same body. Changing the type arguments here
        /// would add a separate generic instantiation rather than alter the shared one.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CircularPathArray_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            // The invoker lives only in this local. Each stub builds its own instance instead of
            // sharing one, which keeps the class free of static state.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for CustomPathArray. The operand is typed
        /// UnityEngine.Object, so no type named in the method name is needed to compile it.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPathArray_op_Implicit()
        {
            // Declaring the local with the base type UnityEngine.Object is what makes the compiler
            // bind the cast below to that type's conversion operator.
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // The null operand converts to false. Under UnityEngine.Object's rules a destroyed
            // object would also convert to false, though only null can occur here.
            var v0 = (System.Boolean) x0;
            // This is the same two-type instantiation as in the CircularPathArray conversion stub;
            // constructing one closed type again adds no new instantiation.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPathArray_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Binds to UnityEngine.Object's operator == because both locals are statically typed
            // as UnityEngine.Object. Declaring them as object would switch to plain reference
            // comparison, and the operator would no longer be referenced.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPathArray_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            // The generic arguments list the parameters first and the result last. Reordering them
            // would close the invoker over a different signature from the operator's.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for PathArray. Like the others of its shape, it uses one
        /// operand and a two-type invoker rather than two operands and three types.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PathArray_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            // The invoker's arity matches the single-argument call that follows; passing a
            // different number of typed arguments would fail to compile.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            // The target-only call on the single-parameter invoker mirrors the target-only calls
            // in the two-parameter stubs.
            invoker1.Invoke(null);
        }
        [Preserve]
        public static void Selvador_ProceduralLibrary_PathArray_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Example: x0 and x1 both hold null, so UnityEngine.Object's == treats them as equal
            // and v0 becomes true.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This inequality stub for PathArray has the same body as the CircularPathArray and
        /// CustomPathArray versions.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PathArray_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // For the same two nulls the result here is false; v0 is a local that nothing reads.
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This conversion stub for ProceduralMesh exercises the bool conversion of
        /// UnityEngine.Object, not any member declared by a type of that name.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ProceduralMesh_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // With x0 null the conversion gives false, so a test such as if (x0) would skip its
            // branch.
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            // The null target reflects a static function: there is no instance on which the
            // invoked method would run.
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for ProceduralMesh, the last equality stub whose name points
        /// into the ProceduralLibrary namespace.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ProceduralMesh_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Overload resolution picks UnityEngine.Object's == from the declared types, so this
            // statement is what references that operator in compiled code.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This inequality stub for ProceduralMesh is the last stub of the ProceduralLibrary group.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ProceduralMesh_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Null compared with null under != gives false.
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            // Both Invoke calls run in sequence on the same invoker instance, and neither depends
            // on the result of the other.
            invoker1.Invoke(null);
        }
        /// <summary>
        /// From here the method names point into the Selvador.Demo.SmartProceduralIndicators
        /// namespace. The bodies still reference only UnityEngine.Object operators and the invoker,
        /// so none of them needs a demo type to compile.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BezierPathDemo_op_Implicit()
        {
            // As in the library stubs, default gives null, so the object named in the method never
            // has to be created or loaded.
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // Yields false for the null operand.
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for BezierPathDemo, with the shared two-operand body.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BezierPathDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            // This three-type instantiation is the same closed type that every equality and
            // inequality stub in the class constructs.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for BezierPathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BezierPathDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for BodiesDemo, with the same body as every other conversion
        /// stub.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodiesDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // For the null x0 the conversion returns false.
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for BodiesDemo; comparing its two nulls gives true.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodiesDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for BodiesDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodiesDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            // The arguments' static types are UnityEngine.Object, which matches the invoker's
            // first two generic arguments exactly, so the call needs no conversion.
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for BodyTwistAndScaleDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodyTwistAndScaleDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            // The constructor receives null for its MethodInfo, so no concrete method is named
            // anywhere in this body.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for BodyTwistAndScaleDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodyTwistAndScaleDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for BodyTwistAndScaleDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_BodyTwistAndScaleDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for CircularPathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_CircularPathDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // As before, null converts to false.
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for CircularPathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_CircularPathDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // var infers bool here, because UnityEngine.Object's == returns bool.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for CircularPathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_CircularPathDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            // The target-only call is the last statement; the method returns nothing and leaves no
            // state behind.
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for ColorDisplacementDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColorDisplacementDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            // The invoker is closed over the one-parameter shape: UnityEngine.Object in, Boolean
            // out.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for ColorDisplacementDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColorDisplacementDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for ColorDisplacementDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColorDisplacementDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Two nulls under != give false.
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for ColoringDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColoringDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for ColoringDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColoringDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Two nulls under == give true; swapping x0 and x1 gives the same result, since the
            // operands are equal.
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for ColoringDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_ColoringDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for DashDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DashDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for DashDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DashDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for DashDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DashDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for DragHandle, with the same one-operand body as the other
        /// conversion stubs.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DragHandle_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for DragHandle.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DragHandle_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for DragHandle.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_DragHandle_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for MultipleMaterialsDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_MultipleMaterialsDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            // Each stub constructs its own invoker, which keeps every method self-contained;
            // moving it into a shared static field would add class-level state.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for MultipleMaterialsDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_MultipleMaterialsDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for MultipleMaterialsDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_MultipleMaterialsDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for OutlineDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_OutlineDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            // The null target and the single null argument match the one-parameter overload.
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for OutlineDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_OutlineDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for OutlineDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_OutlineDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for PathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for PathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for PathDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // As in every inequality stub, null against null gives false.
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for PathPercentageDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathPercentageDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for PathPercentageDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathPercentageDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for PathPercentageDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PathPercentageDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the conversion stub for PointDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the equality stub for PointDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointDemo_op_Equality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 == x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This is the inequality stub for PointDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointDemo_op_Inequality()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var v0 = x0 != x1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0, x1);
            invoker1.Invoke(null);
        }
        /// <summary>
        /// This conversion stub for PointListDemo is the final method in the class, with the same
        /// one-operand shape as every other conversion stub.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_SmartProceduralIndicators_PointListDemo_op_Implicit()
        {
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var v0 = (System.Boolean) x0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
            invoker1.Invoke(null, x0);
            // Like every stub in the class, it ends with the target-only call.
            invoker1.Invoke(null);
        }
    }
}
