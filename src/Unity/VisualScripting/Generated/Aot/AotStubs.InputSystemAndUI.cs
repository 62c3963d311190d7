/*
 * Stubs that each name one UnityEngine.Object operator (the implicit bool conversion, == or !=)
 * together with a StaticFunctionInvoker instantiation whose type arguments match that operator's
 * operands and bool result. Each method is static and uses only its own locals, so no state is
 * shared and no call order is required. Preserve keeps every method through Unity's managed code
 * stripping, and with it the operators and generic instantiations its body names. Because every
 * operand is typed Object, which binds through the UnityEngine using, the operator chosen is
 * always UnityEngine.Object's, whichever component the method name mentions. Methods come in trios
 * per named type (implicit, equality, inequality), except OnScreenButton, which has only the two
 * comparisons.
 */
using UnityEngine;
using UnityEngine.InputSystem.OnScreen;
using UnityEngine.Scripting;
using UnityEngine.InputSystem.EnhancedTouch;
using UnityEngine.UI;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Pairs UnityEngine.Object's == with a StaticFunctionInvoker whose type arguments, Object,
        /// Object and bool, mirror the operator's two operands and its result; a new stub added to
        /// this partial class needs the same Preserve attribute and a name unique across every part
        /// of AotStubs, or it will not compile.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Equality()
        {
            // Both operands start as null, and UnityEngine.Object's == treats two nulls as equal,
            // so result is true here.
            Object a = default, b = default;
            bool result = a == b;
            // The constructor is handed default; the instantiation is fixed by the type arguments
            // in this declaration, not by that value.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            // Invoke is named in two forms, once with a leading default followed by both operands
            // and once with a single default argument.
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Same shape as the equality stub above but over !=, so both comparison overloads of
        /// UnityEngine.Object appear in preserved code for this name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Inequality()
        {
            Object a = default, b = default;
            // With two nulls, != yields false, the negation of the true traced in the equality
            // stub.
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// The explicit (bool) cast binds to UnityEngine.Object's implicit bool conversion, and the
        /// invoker is declared with one Object operand and a bool result to match.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Implicit()
        {
            Object a = default;
            // A null Object converts to false, because the conversion reports whether a live
            // object is referenced.
            bool result = (bool)a;
            // Two type arguments here, one fewer than in the comparison stubs, because the
            // conversion has a single operand.
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            // Called once with the operand and once with only default, the same two Invoke forms
            // the comparison stubs use.
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        /// <summary>
        /// The body matches the OnScreenButton equality stub exactly, since overload resolution
        /// follows the static type Object and not the method name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality for the OnScreenControl name; each name keeps its own method, so deleting one
        /// drops only that entry and leaves the other names' stubs intact.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// OnScreenStick starts a trio in the implicit, equality, inequality order that every later
        /// name follows.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit()
        {
            Object a = default;
            // Even if a referenced a destroyed object, this conversion would give false, because
            // UnityEngine.Object's bool check covers destruction as well as null.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality()
        {
            Object a = default, b = default;
            // UnityEngine.Object's == also reports a destroyed object as equal to null, so result
            // is true for null or destroyed operands alike, not only for identical references.
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// TouchSimulation comes from the EnhancedTouch namespace, but the conversion still
        /// resolves to UnityEngine.Object's operator, not to any member of TouchSimulation.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality()
        {
            Object a = default, b = default;
            // result is a local bool that is neither returned nor stored, so running a stub
            // changes nothing outside the invoker calls.
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// The SpatialTracking name is only a label; the body names just Object, bool and
        /// StaticFunctionInvoker, so it compiles without a using for that namespace.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            // Three type arguments again: two Object operands followed by the bool result, in the
            // same order as the operator's signature.
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// BasePoseProvider from the XR interaction namespace follows the same trio; nothing in the
        /// body depends on that type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// From here on the names come from UnityEngine.UI; the pattern stays the same and each
        /// stub is independent of the rest.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            Object a = default;
            // Written as a cast, this still calls the implicit operator, so this line and the
            // invoker's bool return refer to the same conversion.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            Object a = default, b = default;
            // Button, like every name in this file, is compared only through its Object base view,
            // so any Button-specific equality is not involved.
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            Object a = default, b = default;
            // Equality here, as above, evaluates to true on the default operands.
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            Object a = default, b = default;
            // Inequality on two nulls evaluates to false, the opposite of the neighbouring
            // equality stub.
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Graphic starts another trio; the three methods can be reordered without effect because
        /// none calls another.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            Object a = default;
            // A null GraphicRaycaster-named operand is still just a null Object, so the conversion
            // yields false.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Image trio; the invoker lines in each of its methods are the only statements that call
        /// into StaticFunctionInvoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// InputField trio, identical in body to every other implicit, equality and inequality stub
        /// in this file.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// AspectRatioFitter trio; the conversion, equality and inequality results on default
        /// operands are false, true and false respectively.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// CanvasScaler trio; changing the Object type of a local here would change which operator
        /// the line binds to, not just the label.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// ContentSizeFitter trio, keeping the same Preserve attribute on each member.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// GridLayoutGroup trio; as elsewhere, the one-operand invoker belongs to the conversion
        /// and the two-operand invoker to the comparisons.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// HorizontalLayoutGroup trio, unchanged from the pattern above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// HorizontalOrVerticalLayoutGroup trio; its stubs do not cover the HorizontalLayoutGroup
        /// ones, since each name has its own preserved methods.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// LayoutElement opens the last trio in this part of the class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            Object a = default;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<Object, bool>(default);
            invoker.Invoke(default, a);
            invoker.Invoke(default);
        }
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            Object a = default, b = default;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Final stub: != over two null Objects yields false, and its invoker uses the same Object,
        /// Object, bool shape as every comparison stub before it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            Object a = default, b = default;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
            invoker.Invoke(default, a, b);
            invoker.Invoke(default);
        }
    }
}
