/*
 * Builds null UnityEngine.Object values and applies Unity's ==, != and implicit bool conversion to
 * them, so builds that strip unused code or compile ahead of time still contain those operators.
 * It also keeps the StaticFunctionInvoker generic types that match each operator's signature.
 * Every method has the same shape: declare default operands, apply one operator, construct the
 * matching invoker with null, then call two Invoke overloads with a null target. The methods share
 * no state and need no call order. [Preserve] on the class and on each method asks Unity's code
 * stripping to keep them. The class is partial, so other declarations can add members to it.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine;
	using UnityEngine.Scripting;

	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] lets this method survive managed code stripping even when no other code calls
		/// it. If the attribute were removed, the method could be dropped, and the operator and
		/// invoker references in its body would go with it.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CameraMotorV3_op_Equality()
		{
			
			// Both operands are default(UnityEngine.Object), which is null. The body works only
			// with UnityEngine.Object, whatever type appears in the method name, so only the
			// static type of these locals matters.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// UnityEngine.Object overloads ==, so this binds to Unity's operator rather than to
			// plain reference equality. With both operands null, Unity's comparison yields true.
			bool returnValue = arg0 == arg1;
			
			// The type arguments match the operator's shape: two UnityEngine.Object parameters and
			// a System.Boolean result. If that signature changed, these arguments would have to
			// change with it. System.Boolean is a value type, so this closed generic type gets its
			// own instantiation rather than sharing code with reference-type ones.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The target is null because the member is static and has no instance. The two
			// operands follow, matching the invoker's two parameters, so this call refers to the
			// argument-taking Invoke overload.
			invoker.Invoke(null, arg0, arg1);
			// This call passes only the null target, so it refers to the shorter Invoke overload
			// of the same closed type as well.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Mirrors the equality stub above but uses !=, so both comparison operators are referenced
		/// under this name.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CameraMotorV3_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Unity's != is the negation of its ==, so with two null operands this evaluates to
			// false.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Stub for the conversion from UnityEngine.Object to bool. The CameraMotorV3 entries above
		/// cover only == and !=, with no conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CameraStreamFPSDisplayValue_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The cast calls Unity's implicit bool operator, which returns false for this null
			// operand. It also returns false for an object that has been destroyed while its C#
			// reference is still non-null.
			bool returnValue = (bool)arg0;
			
			// Only two type arguments here, the single UnityEngine.Object parameter and the
			// System.Boolean result, matching a one-operand conversion.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// One operand follows the null target, which matches the invoker's single parameter.
			// Passing two would not fit this closed type.
			invoker.Invoke(null, arg0);
			// The null-target-only call matches the one in the comparison stubs, so both Invoke
			// overloads are referenced for this type too.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Every comparison pair in this class refers to the same UnityEngine.Object operators, so
		/// this pair differs from the CameraMotorV3 pair only in its method name.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CameraStreamFPSDisplayValue_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Worked case: arg0 and arg1 are both null, so == returns true. If one were a live
			// object and the other null, it would return false.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_CameraStreamFPSDisplayValue_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// From here on each name gets three stubs: conversion, == and !=. When adding a name, keep
		/// all three so each keeps the same set of references.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldButton_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The same conversion as the earlier stubs. A null operand gives false, so the result
			// does not depend on the name above.
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldButton_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Unity's ==, not reference equality, is what gets referenced here. Two nulls compare
			// equal.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldButton_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub for this name follows the same null-operand pattern. Changing the
		/// operand's type away from UnityEngine.Object would reference a different operator.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldSelectorModalController_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldSelectorModalController_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Both operands are null, so Unity's == yields true, the same as in every other
			// equality stub.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_CustomWorldSelectorModalController_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Like each op_Implicit stub, the body depends only on UnityEngine.Object and
		/// System.Boolean, not on the type in the method name.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_DisplayMessageManager_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_DisplayMessageManager_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_DisplayMessageManager_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// A null compared with a null under != gives false, the negation of the == result
			// above.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub follows the same null-operand pattern; its body is identical to the
		/// other conversion stubs.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_MenuRobotSelector_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MenuRobotSelector_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Unity's overloaded == is referenced here with two null operands, giving true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MenuRobotSelector_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The same conversion pattern again. The invoker's two type arguments must stay in step
		/// with the single operand the cast uses.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_MenuUI_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MenuUI_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			// The invoker's two operand type arguments are both UnityEngine.Object, matching the
			// two locals declared above.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MenuUI_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub follows the shared shape; the cast of a null operand yields false.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_MessageFrequencyDisplayValue_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MessageFrequencyDisplayValue_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_MessageFrequencyDisplayValue_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// With two null operands, != returns false.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The same conversion stub again; only the method name differs from its neighbours.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_OptionsUI_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_OptionsUI_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			// The closed invoker type here is the same one the other equality stubs construct.
			// Repeating it is harmless, and it keeps this method's references complete on their
			// own.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_OptionsUI_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Another conversion stub. If the cast were changed to an explicit null check, Unity's
		/// bool operator would no longer be referenced from this method.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_PositionCursor_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_PositionCursor_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Two null UnityEngine.Object operands make this comparison true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_PositionCursor_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this name. Like every conversion stub, it builds a two-argument
		/// invoker and calls it once with one operand and once with none.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_TabButton_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TabButton_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// == between the two nulls returns true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TabButton_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The same conversion pattern; the cast is written explicitly, but it calls Unity's
		/// implicit bool operator.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_TabGroup_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TabGroup_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TabGroup_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Inequality of two nulls yields false.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub with the same single-operand invoker shape as the others.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_Tooltip_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_Tooltip_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Equality of two null operands yields true under Unity's operator.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_Tooltip_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The same conversion pattern. Removing [Preserve] from this method alone would risk
		/// losing only its own references.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_TooltipUpdater_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TooltipUpdater_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_TooltipUpdater_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// != on two nulls yields false.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub. A destroyed object would also convert to false, but here the operand is
		/// null.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_UIController_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_UIController_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// With both operands null, this comparison yields true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_UIController_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub repeats the shared body; the null operand gives false.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_UrlButton_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_UrlButton_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Two nulls compare equal under Unity's ==, giving true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_UrlButton_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Another conversion stub with the same shape. The invoker instantiation it names is the
		/// same one the other conversion stubs construct.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_WorldCustomSelector_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_WorldCustomSelector_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Unity's == is referenced here; the null operands give true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_WorldCustomSelector_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub for this name keeps the shared shape. Its Invoke calls use a null
		/// target because the operator is static.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_UI_WorldSelector_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_WorldSelector_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Two nulls are equal under Unity's ==, so the result is true.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_UI_WorldSelector_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// These last three stubs carry a Modules name rather than a UI one, but their bodies are
		/// the same as the others, using only UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Modules_ItemLoadController_op_Implicit()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The cast of a null UnityEngine.Object gives false, the same as in every other
			// conversion stub.
			bool returnValue = (bool)arg0;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Braverex_Simulator_Modules_ItemLoadController_op_Equality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Equality of two null operands yields true, the same as in every equality stub here.
			bool returnValue = arg0 == arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The final inequality stub completes this name's trio with the same two-operand invoker.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Modules_ItemLoadController_op_Inequality()
		{
			
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Worked case: two nulls give false under != because they are equal under ==.
			bool returnValue = arg0 != arg1;
			
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			// Both Invoke overloads are referenced with the null target, matching the call pair at
			// the end of every stub.
			invoker.Invoke(null);
		}
	}
}
