/*
 * Keeps the conversion-to-bool, equality and inequality operators of UnityEngine.Object, and
 * matching closed StaticFunctionInvoker types, referenced in code. There is one trio of methods
 * per UI or UI Toolkit component name. Each method declares default-valued arguments and applies
 * its operator through variables typed as UnityEngine.Object. It then builds an invoker of the
 * matching closed generic type and calls two of its Invoke overloads. The methods share no state
 * and none calls another, so their order does not matter. The component appears only in each
 * method's name; every body references the same base-class operators.
 */
using System;
using System.Linq.Expressions;
using Unity.VisualScripting;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    /// <summary>
    /// Each method below uses one operator on UnityEngine.Object and one closed
    /// StaticFunctionInvoker type directly in code. Code reached only through reflection or a
    /// visual-script graph has no such direct reference, so on ahead-of-time compiled platforms it
    /// can be stripped or never compiled. These references keep it in the build. Preserve, put
    /// once on the class in AotStubs.BraverexSimulatorUI.cs, keeps this class from being removed
    /// by managed code stripping, and each method carries its own Preserve mark as well.
    /// </summary>
    public partial class AotStubs
    {
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
             // default(UnityEngine.Object) is null, so this stub needs no scene object or asset.
             // Declaring the variable with the base type binds the cast below to the conversion
             // defined on UnityEngine.Object itself.
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The explicit (bool) cast selects UnityEngine.Object's implicit conversion to bool.
             // With arg_0 null the result is false, but the value is never read; only the operator
             // call written here is needed.
             result_arg_0 = (bool)(arg_0);
             // The type arguments follow the operator's shape: one UnityEngine.Object input and a
             // bool output. That makes the closed invoker type line up with the conversion
             // referenced just above. The constructor receives null, and the instance serves only
             // the two calls below.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            // Invoke is called twice, first with the argument and then with a single argument, so
            // two distinct overloads of the closed type are referenced. null is passed in the
            // first position both times.
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// The two-operand trio member pairs the == operator with
        /// StaticFunctionInvoker&lt;UnityEngine.Object,UnityEngine.Object,bool&gt;, taking two
        /// object inputs and giving one bool output.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Both operands are null by default, and UnityEngine.Object's == treats two null
             // references as equal, so result_arg_0 is true here. As in the conversion stub, the
             // value itself is not used.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // Passing both arguments references the overload that takes two values, while the next
            // call references the shorter overload on the same closed type.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality is a separate static operator method from equality, so it needs its own
        /// reference even though the operands are identical.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // With the same two nulls, != yields false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// The body is identical to the LayoutGroup conversion stub. Only the method name ties it
        /// to VerticalLayoutGroup, because arg_0 stays typed as UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Since operator resolution uses the static type of arg_0, this cast references
             // exactly the same conversion as every other _op_Implicit stub.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for VerticalLayoutGroup. The invoker's three type arguments must keep the
        /// order input, input, result to match the == signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // null == null gives true, as in the LayoutGroup equality stub.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for VerticalLayoutGroup, with the same shape as its LayoutGroup
        /// counterpart.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The argument-taking overload is called before the single-argument one. Neither call
            // depends on result_arg_0, so the operator line and the invoker lines could be
            // reordered without changing what is referenced.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Mask. As in the other trios, the component type never appears inside
        /// the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast on a null arg_0 evaluates to false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Mask, pairing == with the two-input invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Both operands are null, so the comparison is true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Mask.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The two Invoke calls mirror those in every other inequality stub. A change to the
            // invoker's overloads would need the same change in each of them.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for MaskableGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = (bool)(arg_0);
             // The closed type StaticFunctionInvoker<UnityEngine.Object,bool> is named here again.
             // Each method holds its own reference, so removing one stub does not affect the
             // others.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for MaskableGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // With null on both sides the result is true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for MaskableGraphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // With null on both sides the result is false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for RawImage, with the same three steps: declare, convert, then invoke
        /// twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast resolves to UnityEngine.Object's conversion, and with null the result is
             // false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for RawImage.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The first Invoke receives null followed by both operands, matching the two input
            // type arguments of the closed invoker.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for RawImage.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The != operator on two null operands gives false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for RectMask2D.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = (bool)(arg_0);
             // The constructor argument is null in every stub, so none of these methods supplies a
             // real member to the invoker.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for RectMask2D.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // null == null is true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for RectMask2D.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             // The invoker type is the same two-input, bool-result form used by the equality stub
             // just above.
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Scrollbar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast on a null reference gives false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Scrollbar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Comparing the two nulls yields true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Scrollbar.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The invoker calls are the same as in the equality stub. Only the operator line
            // differs between the two methods.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for ScrollRect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // arg_0 is declared as the base type, so the conversion referenced here is
             // UnityEngine.Object's, not a ScrollRect member.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for ScrollRect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Two null operands compare as equal.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for ScrollRect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Two null operands make != false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Selectable.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = (bool)(arg_0);
             // The closed invoker type matches the one-input form, and the two calls below
             // reference its overloads.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Selectable.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is true for the two default nulls.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Selectable.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is false for the two default nulls.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Slider. Its body matches every other _op_Implicit method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // A null arg_0 converts to false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Slider.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The two-argument call references the overload whose parameter count matches the
            // operator, and the call after it references the single-argument overload.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Slider.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // != evaluates to false for null against null.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Text.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The conversion of the default null gives false. As elsewhere, nothing downstream
             // reads result_arg_0.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Text.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Equal nulls give true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Text.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // As in each inequality stub, the invoker is created and called but never kept beyond
            // the method.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Toggle.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast returns false for the null default.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Toggle.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is true when both sides are null.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Toggle.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is false when both sides are null.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for ToggleGroup.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = (bool)(arg_0);
             // Here the invoker takes the one-input form, because the conversion has one operand
             // and a bool result.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for ToggleGroup.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Both nulls compare equal.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for ToggleGroup.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // This call references the two-value overload, with null in the first position
            // followed by both operands.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for BaseMeshEffect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The null argument converts to false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for BaseMeshEffect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is true for the default operands.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for BaseMeshEffect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is false for the default operands.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Outline, with the same shape as the BaseMeshEffect and Shadow
        /// conversion stubs nearby.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast is false for a null reference.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Outline.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // null == null yields true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Outline.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // null != null yields false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for PositionAsUV1. The name is used as it stands and does not change the
        /// body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // arg_0 is null, so the conversion evaluates to false.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for PositionAsUV1.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The two nulls are equal, giving true.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for PositionAsUV1.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The two nulls make != false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Shadow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             result_arg_0 = (bool)(arg_0);
             // One input type and a bool result, matching the conversion above.
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Shadow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The comparison yields true for two nulls.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Shadow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The comparison yields false for two nulls.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for PanelEventHandler, the first name from the UnityEngine.UIElements
        /// namespace. The body still uses only UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The null default converts to false, as in the UnityEngine.UI stubs above.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for PanelEventHandler.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Two null references compare equal.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for PanelEventHandler.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // Two null references make != false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for PanelRaycaster, the last trio. It has the same shape as every trio
        /// before it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The cast gives false for the null argument.
             result_arg_0 = (bool)(arg_0);
             StaticFunctionInvoker<UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for PanelRaycaster.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The result is true for the two default nulls.
             result_arg_0 = arg_0 == arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for PanelRaycaster.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
        {
             UnityEngine.Object arg_0 = default(UnityEngine.Object);
             UnityEngine.Object arg_1 = default(UnityEngine.Object);
             bool result_arg_0 = default(bool);
             // The two default nulls give false.
             result_arg_0 = arg_0 != arg_1;
             StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // The two-value call and the single-argument call that follows together reference both
            // invoker overloads, closing out the trio.
            funcInvoker.Invoke(null, arg_0, arg_1);
            funcInvoker.Invoke(null);
        }
    }
}
