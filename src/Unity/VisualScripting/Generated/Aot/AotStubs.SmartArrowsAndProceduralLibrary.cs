/*
 * Holds parameterless static stubs whose bodies reference UnityEngine.Object's bool conversion,
 * its == and != operators, and two closed generic invoker types, so that an ahead-of-time compiler
 * sees those members and instantiations in code. Each stub has one of two shapes. The one-operand
 * shape casts an Object to bool and builds a StaticFunctionInvoker<Object, bool>. The two-operand
 * shape compares two Objects and builds a StaticFunctionInvoker<Object, Object, bool>. The type
 * named in each method name appears nowhere in its body, and the stubs share no state and need no
 * call order.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Serialization;
using Unity.VisualScripting.FullSerializer;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    /// <summary>
    /// Preserve, put once on the class in AotStubs.BraverexSimulatorUI.cs, keeps this class through
    /// managed code stripping. Nothing in the shown code calls its methods, so without the
    /// attribute the linker could drop the class and every reference it holds.
    /// </summary>
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve on the method keeps this stub through managed code stripping on its own, and
        /// with it every member and generic instantiation its body references. The one-operand
        /// shape starts here and recurs for the names below.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTip_op_Implicit()
        {
            // The local is declared as UnityEngine.Object rather than as the type in the method
            // name, so the operator bound on the next line is Object's own. Null is enough because
            // only the static types decide which members get referenced.
            UnityEngine.Object arg0 = null;
            // The bool cast binds to UnityEngine.Object's user-defined conversion operator,
            // op_Implicit. With a null operand that operator yields false, the same answer it
            // gives for a destroyed object.
            var result0 = (bool)arg0;
            // The type arguments Object and bool close the generic to match op_Implicit's
            // signature, one Object parameter and a bool return, so this exact instantiation gets
            // native code. The constructor receives null in place of any method reference.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Calling Invoke with the typed operand references that entry point on this closed
            // type, so code for it is generated alongside the type.
            invoker0.Invoke(null, arg0);
            // The single-argument call reaches the other Invoke entry point on the same closed
            // type; keeping both calls keeps both entry points in the build.
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This begins the two-operand shape, built the same way as the stub above but around
        /// UnityEngine.Object's == operator, which takes two Objects and returns bool.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTip_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            // A second typed local is needed because op_Equality takes two operands; both stay
            // null, since only their declared type affects binding.
            UnityEngine.Object arg1 = null;
            // == between two expressions of static type UnityEngine.Object binds to Unity's
            // overloaded operator, not to reference equality. With both sides null it yields true.
            var result0 = arg0 == arg1;
            // The three type arguments mirror op_Equality's signature, two Object operands
            // followed by the bool result. This is the second and last closed invoker type that
            // any stub in this file builds.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing both operands references the two-argument Invoke form of this closed type;
            // the bare call after it reaches the remaining form.
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The != stub has the same two-operand shape. op_Inequality has op_Equality's signature,
        /// so it reuses StaticFunctionInvoker&lt;Object, Object, bool&gt; without adding an
        /// instantiation.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTip_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // With both operands null, Unity's != yields false, the negation of the true that ==
            // gave in the stub above.
            var result0 = arg0 != arg1;
            // The type arguments are the same as in the equality stub, because only the operator's
            // parameter and return types decide them, not which operator it is.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This body matches the first stub line for line; only the method name differs. It
        /// references the same op_Implicit and the same StaticFunctionInvoker&lt;Object, bool&gt;.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_VerticalOutlineTip_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Even here the cast binds to UnityEngine.Object's conversion, because arg0 is
            // declared as Object; nothing in the body names the type in the method identifier.
            var result0 = (bool)arg0;
            // The invoker's type arguments are chosen to match the operator's parameter and return
            // types. Editing one without the other would leave the pair describing different
            // signatures.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this name. Its body, bound operator and closed invoker type are
        /// the same as in every other equality stub in the file.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_VerticalOutlineTip_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // With arg0 and arg1 both null this evaluates to true; two live, distinct Objects
            // would give false.
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this name adds no instantiation beyond what the equality stubs
        /// already bring in.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_VerticalOutlineTip_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Each named type gets a triple of stubs, one each for Object's conversion, equality and
        /// inequality operators; this group repeats that triple.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTemplate_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // The conversion gives false for the null operand. The value matters less than the
            // fact that the expression makes the compiler emit a call to op_Implicit.
            var result0 = (bool)arg0;
            // Repeated construction of StaticFunctionInvoker<Object, bool> in another stub creates
            // no new generic instantiation; the compiler needs one copy of that closed type's
            // code.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this name. Removing one such stub would not drop op_Equality or
        /// its invoker type from the build while any other equality stub still references them.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTemplate_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality for the same name, binding Unity's != on two UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_OutlineTemplate_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Every op_Implicit stub pairs the conversion with StaticFunctionInvoker&lt;Object,
        /// bool&gt;, because that operator takes one Object and returns bool. A one-operand
        /// operator with another return type would need a different second type argument.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrow_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Traced: arg0 is null, so (bool)arg0 is false; a live Object assigned instead would
            // make it true. Either way the same operator is referenced.
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this name; its operator binding follows from the declared Object
        /// type of both locals, as in the stubs above.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrow_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Invoke with both operands covers the two-argument form for this closed type.
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this name; its body mirrors the equality stub above, apart from
        /// the operator.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrow_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The name in this stub's identifier does not reach its body. It still converts a plain
        /// UnityEngine.Object, so it compiles to the same references as the earlier one-operand
        /// stubs.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrowUpdater_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            // The same one-operand invoker as before; its two Invoke calls below keep both entry
            // points referenced.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality for this name, following the two-operand shape from the first equality stub.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrowUpdater_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality for this name; the closed invoker type is again
        /// StaticFunctionInvoker&lt;Object, Object, bool&gt;.
        /// </summary>
        [Preserve]
        public static void Selvador_SmartProceduralIndicators_SmartArrowUpdater_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// From here the method names carry a second group prefix, but the bodies keep the same two
        /// shapes with UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CirclePrimitive_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Traced with arg0 null: Unity's conversion operator reports false. It is the same
            // member referenced in every one-operand stub.
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name. Two nulls compare equal under Unity's ==.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CirclePrimitive_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name. Two nulls compare unequal as false under Unity's !=.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CirclePrimitive_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The one-operand triple begins again for the next name, with the conversion, the closed
        /// invoker type and both Invoke calls as before.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPolyPrimitive_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality for this name; a change to its types should keep the three invoker type
        /// arguments in step with the two operand types and the bool result.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPolyPrimitive_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality for this name, referencing op_Inequality and the shared two-operand invoker
        /// type.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomPolyPrimitive_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name; the body still binds only UnityEngine.Object members.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PlanePrimitive_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub; the comparison on the next lines binds to Unity's operator because
        /// neither operand is declared as a more specific type.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PlanePrimitive_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub, structurally identical to the equality stub apart from the operator
        /// symbol.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PlanePrimitive_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name, with the same one-operand shape and the same closed
        /// invoker.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_Primitive_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name. With both locals null, result0 is true.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_Primitive_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name. With both locals null, result0 is false.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_Primitive_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The triple for the next name opens with the conversion stub. As with every stub here,
        /// Preserve on the method keeps it and its references through stripping.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PrimitivesList_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub; it builds StaticFunctionInvoker&lt;Object, Object, bool&gt; with a null
        /// constructor argument, exactly as the other equality stubs do.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PrimitivesList_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; no new instantiation arises, since the closed type matches the equality
        /// stub's.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_PrimitivesList_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name; arg0 is a null UnityEngine.Object, as in every
        /// one-operand stub.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name, binding Unity's overloaded ==.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomMesh_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name, binding Unity's overloaded !=.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_CustomMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name. The pair of Invoke calls references both entry points
        /// of StaticFunctionInvoker&lt;Object, bool&gt;.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ComplexExtrude_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub; operand count two, matching the first two type arguments of its invoker.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ComplexExtrude_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; the same operand count and invoker as the equality stub above.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_ComplexExtrude_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name, unchanged in shape from the first one in the file.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_FlatShadeExtrude_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_FlatShadeExtrude_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_FlatShadeExtrude_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name; traced with the null operand, the cast yields false.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshesList_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name; traced with two null operands, == yields true.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshesList_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name; traced with two null operands, != yields false.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshesList_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for the next name, again referencing only UnityEngine.Object's
        /// operator and the one-operand invoker.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshObject_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub; its invoker's type arguments list both Object operands before the bool
        /// result, matching op_Equality's parameter order.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshObject_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; op_Inequality's parameters come in the same order, so the type
        /// arguments are unchanged.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_MeshObject_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name, with the same shape and references as the other
        /// op_Implicit stubs.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SolidMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name, using the two-operand invoker.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SolidMesh_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name, using the same two-operand invoker.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SolidMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name; the identifier is the only thing separating it from
        /// the other one-operand stubs.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SphereMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name; the body matches the other equality stubs exactly.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SphereMesh_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name; the body matches the other inequality stubs exactly.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_SphereMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this name, referencing op_Implicit and
        /// StaticFunctionInvoker&lt;Object, bool&gt;.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_WingedArrowMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_WingedArrowMesh_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 == arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for this name.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_WingedArrowMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result0 = arg0 != arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This final stub has only the one-operand shape for its name. It references op_Implicit
        /// and StaticFunctionInvoker&lt;Object, bool&gt;, which earlier stubs reference as well.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralLibrary_BezierPathArray_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result0 = (bool)arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            // The bare Invoke call ends the last stub. Across all stubs, the references come to
            // three UnityEngine.Object operators and two closed invoker types.
            invoker0.Invoke(null);
        }
    }
}
