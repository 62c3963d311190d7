/*
 * Declares static stub methods that use UnityEngine.Object's ==, != and bool conversion operators
 * and build closed StaticFunctionInvoker generic types. An ahead-of-time compiler such as IL2CPP
 * then has concrete code for these operator calls and generic instantiations when Visual Scripting
 * reaches them by reflection. The stubs repeat in groups of three per name, an implicit conversion
 * stub, an equality stub and an inequality stub, though the first group lacks the conversion stub.
 * They share no state and need no call order. Every local starts as default, which is null for
 * UnityEngine.Object, and every result is discarded. Because AotStubs is partial, these members
 * merge into one type at compile time.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this stub through Unity's managed code stripping even though nothing here
        /// calls it; without it the linker could drop the method along with the operator and
        /// invoker references it carries.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_Common_Audio_SpectrumVisualizer_op_Equality()
        {
            // Default of a reference type is null, so no live object is needed; the body matters
            // for the code it references, not the values it computes.
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Because the static type is UnityEngine.Object, this binds to its overloaded ==
            // rather than plain reference equality. With both operands null, it yields true.
            var _ = a == b;
            // The type arguments are the two parameter types followed by the bool result, matching
            // the operator's signature. The null constructor argument binds no method.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Calls the overload that takes a target plus two typed arguments. The target is null
            // because the operator is static and has no instance.
            invoker.Invoke(null, a, b);
            // Calls the overload that takes only the target, so this closed invoker type's shorter
            // Invoke entry point is referenced as well.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub for !=. The closed invoker type is identical because both
        /// operators take two UnityEngine.Object values and return bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_Common_Audio_SpectrumVisualizer_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Binds to UnityEngine.Object's overloaded !=. With a and b both null it yields false,
            // the inverse of the equality stub's true.
            var _ = a != b;
            // Building the same closed invoker type again is harmless. Each stub stays
            // self-contained, so removing one group leaves the others valid.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The method name says op_Implicit while the body writes a cast. The cast still resolves
        /// to UnityEngine.Object's user-defined conversion to bool, the operator named by
        /// op_Implicit.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_CTHelperEditor_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            // A null reference converts to false and a live, undestroyed object converts to true.
            // Here a is null, so the discarded result is false.
            var _ = (bool)a;
            // The invoker takes only two type arguments, one parameter and the bool result,
            // because the conversion is unary. This closed type differs from the three-argument
            // one used by the equality stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the single typed argument after the null static target, matching the
            // two-argument closed type built just above.
            invoker.Invoke(null, a);
            // References the overload that takes only the target for the unary invoker type,
            // paralleling the equality stubs.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same body as the first equality stub. Only the method name differs, which keeps each
        /// generated stub a distinct static member of the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_CTHelperEditor_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Resolves to the same UnityEngine.Object operator as every other equality stub,
            // whatever type the method name refers to.
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for this name. With null operands the discarded result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_CTHelperEditor_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Another conversion stub. The code shown names no other type, so the conversion used is
        /// the one on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_CTHelperEditor_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            // A null a makes the discarded result false, as in every conversion stub.
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for this name, with the same body, the same closed invoker type and the
        /// same null operands as the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_CTHelperEditor_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Changing the operands' static type here would change which != overload
        /// is bound and which closed invoker type is referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_CTHelperEditor_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Although named for FollowPathSequence, the stub declares its operands as
        /// UnityEngine.Object, so operator lookup stops at UnityEngine.Object's overloads.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathSequence_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            // Converts null to false, and the discard drops the result.
            var _ = (bool)a;
            // Same unary closed invoker type as the other conversion stubs. Repeating the
            // instantiation adds no new generic type.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Swapping a and b would not change which operator or invoker type is
        /// referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathSequence_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            // Both operands are null, so the discarded result is true.
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for this name, structured like the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathSequence_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ForceAdder. Its operand is still declared as UnityEngine.Object, so
        /// the same bool conversion is used.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ForceAdder_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            // Unary invoker type: one UnityEngine.Object parameter and a bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Its body is identical to the preceding equality stubs apart from the
        /// method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ForceAdder_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Null operands make the discarded comparison false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ForceAdder_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for LightSensorPreview, using UnityEngine.Object's bool conversion on a
        /// null reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LightSensorPreview_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Two null UnityEngine.Object values compare equal under the overloaded
        /// operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LightSensorPreview_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub, the counterpart of the one above, with the same three-argument invoker
        /// type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LightSensorPreview_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for BallForce. The bool result of the null conversion, false, is
        /// discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BallForce_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. It references the shared three-argument invoker type once more.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BallForce_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for BallForce.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BallForce_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for PuckForce, the same unary pattern as the stubs before it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PuckForce_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Operands a and b start as null, so the comparison yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PuckForce_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PuckForce.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PuckForce_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for RandomRobotCityController. The operand's declared type fixes the
        /// conversion to UnityEngine.Object's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomRobotCityController_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Only the operator on UnityEngine.Object is bound, because no narrower
        /// operand type is declared.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomRobotCityController_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for this name, with the same null operands and the same discarded
        /// result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RandomRobotCityController_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Sample, identical in body to the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Sample_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Sample.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Sample_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Sample.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Sample_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The DD_ group starts here, with a conversion stub for DD_CoordinateAxis. Every member of
        /// the group repeats the same three-stub pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_CoordinateAxis_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            // Null converts to false. Nothing reads the discard, so only the reference to the
            // conversion remains.
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_CoordinateAxis.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_CoordinateAxis_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_CoordinateAxis.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_CoordinateAxis_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_DataDiagram.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DataDiagram_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_DataDiagram, using the same closed invoker type as every other
        /// equality and inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DataDiagram_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_DataDiagram.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DataDiagram_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_DragBar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DragBar_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_DragBar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DragBar_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_DragBar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DragBar_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_DrawGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DrawGraphic_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_DrawGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DrawGraphic_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_DrawGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_DrawGraphic_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_LineButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButton_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_LineButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButton_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_LineButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButton_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_LineButtonsContent.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButtonsContent_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_LineButtonsContent.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButtonsContent_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_LineButtonsContent.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_LineButtonsContent_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_Lines.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_Lines_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_Lines.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_Lines_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_Lines.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_Lines_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for DD_ZoomButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_ZoomButton_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for DD_ZoomButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_ZoomButton_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for DD_ZoomButton.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DD_ZoomButton_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for FloatRadius, following the same unary pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatRadius_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for FloatRadius.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatRadius_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for FloatRadius.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FloatRadius_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for TextContainer. Here too the operand is a null UnityEngine.Object, so
        /// the result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TextContainer_op_Implicit()
        {
            var a = default(UnityEngine.Object);
            var _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for TextContainer.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TextContainer_op_Equality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for TextContainer, the last group. A new group added after it would copy
        /// the same three bodies under new method names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TextContainer_op_Inequality()
        {
            var a = default(UnityEngine.Object);
            var b = default(UnityEngine.Object);
            var _ = a != b;
            // The final reference to the three-argument closed invoker type, matching the !=
            // signature of two UnityEngine.Object values and a bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    }
}
