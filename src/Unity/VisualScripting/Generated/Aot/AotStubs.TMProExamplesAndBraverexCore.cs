#pragma warning disable CS0219

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The inequality stub. Its body refers to UnityEngine.Object's != operator and to the
		/// invoker type closed over (Object, Object) with a bool result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Inequality()
		{
			// Both operands are default, which for a reference type is null, so no live object is
			// involved. Only the declared static type decides which operator the next line binds
			// to.
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Both operands are declared as UnityEngine.Object, so this binds to that class's !=
			// operator, not to anything on the type in the method name. With two null operands it
			// yields false.
			var b0 = arg0 != arg1;

			// The type arguments are the two parameter types followed by the bool result. Casting
			// null to MethodInfo gives the argument a type, so the constructor taking a MethodInfo
			// is the one bound here.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			// Passes default as the first argument, then both operands, in the same order as the
			// operator's parameters. The bool that comes back is discarded.
			i0.Invoke(default, arg0, arg1);
			// A second call passes only the default value, so the shorter Invoke call shape is
			// referenced on this same closed type.
			i0.Invoke(default);
		}

		/// <summary>
		/// The conversion stub has one operand, so it needs one default local and an invoker type
		/// with a single parameter plus the result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_A_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			// The explicit cast invokes UnityEngine.Object's implicit conversion to bool. That
			// conversion is true only for a non-null reference to an object that has not been
			// destroyed, so for the null operand here it gives false.
			var b0 = (bool)arg0;

			// Closed over one Object parameter and a bool result, so this is a different closed
			// type from the two-parameter one used by the equality and inequality stubs.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			// The one-operand Invoke call lines up with the conversion's single parameter.
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		/// <summary>
		/// The equality stub. It differs from the inequality stub only in the operator applied on
		/// its operator line.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_A_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Binds to UnityEngine.Object's == operator, which treats a destroyed object as equal
			// to null. Two null operands compare equal, so this gives true.
			var b0 = arg0 == arg1;

			// Same closed invoker type as in the inequality stubs, because == and != share the
			// signature (Object, Object) to bool.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			// As in every stub, the trailing single-argument call follows the full-argument call.
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_A_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// TMPro_Examples_TMP_TextSelector_B_op_Implicit repeats the earlier conversion stub line
		/// for line. Only the method name differs, and renaming it does not change which members
		/// the body refers to.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_B_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_B_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_TextSelector_B_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The named type, TMP_UiFrameRateCounter, does not appear in any of its three bodies.
		/// Every reference in them is to UnityEngine.Object or the invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			// Declaring arg0 as a more derived type would still bind to UnityEngine.Object's
			// conversion, unless that derived type declares its own.
			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// Each method declares its own locals b0 and i0. They are scoped to that body, so the same
		/// names repeat across stubs without conflict.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexColorCycler_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexColorCycler_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Two default operands again compare equal here, so b0 is true and is never read.
			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexColorCycler_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// Removing the Preserve attribute from a stub like this one lets stripping drop it, along
		/// with any reference it alone keeps.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexJitter_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexJitter_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexJitter_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			// This constructs the same closed invoker type as the VertexJitter equality stub just
			// above, since only the operator line separates the two bodies.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeA_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeA_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeA_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The VertexShakeB stubs follow the same three-method pattern as the VertexShakeA ones.
		/// Keeping the operator order implicit, equality, inequality is not needed for correctness,
		/// because each method stands alone.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeB_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeB_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexShakeB_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			// The (MethodInfo)null cast matters if the invoker has more than one single-argument
			// constructor. Without it a bare null could be ambiguous or bind a different overload.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexZoom_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexZoom_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_VertexZoom_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The WarpTextExample conversion stub. Its operand type, result type and invoker match
		/// every other conversion stub here.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_WarpTextExample_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_WarpTextExample_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_WarpTextExample_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// MeFirstGames_Tools_CommentHierarchy stubs use the same UnityEngine.Object operators. The
		/// namespace prefix in the name has no effect on the body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MeFirstGames_Tools_CommentHierarchy_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void MeFirstGames_Tools_CommentHierarchy_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void MeFirstGames_Tools_CommentHierarchy_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// SolvoBex_PMM_DataBase3D stubs: the operator and invoker shapes are unchanged from the
		/// TMPro_Examples groups above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SolvoBex_PMM_DataBase3D_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SolvoBex_PMM_DataBase3D_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Equality on two nulls gives true. With one null and one live object it would give
			// false, and a destroyed object would compare equal to null.
			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SolvoBex_PMM_DataBase3D_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The Braverex groups start here and use the same bodies. Any change to the pattern has to
		/// be made in each copy, because no shared helper exists.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_ABraverexWheelController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_ABraverexWheelController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_ABraverexWheelController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Inequality is the negation of Object's equality, so for these null operands it gives
			// false.
			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_LEDController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_LEDController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_LEDController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// Conversion stub for Braverex_MenuBraverexController. It references the one-parameter
		/// invoker closed type yet again, which adds nothing new beyond keeping this method.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_MenuBraverexController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_MenuBraverexController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_MenuBraverexController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_PanTiltController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			// Casting a null Object to bool goes through Unity's conversion rather than throwing,
			// so it gives false.
			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_PanTiltController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_PanTiltController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The Braverex_BraverexFramework stubs keep the usual order: conversion, equality,
		/// inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_BraverexFramework_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_BraverexFramework_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_BraverexFramework_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// Conversion stub for Braverex_SlowBraverexObjectDetector. Its operand is declared as
		/// UnityEngine.Object like all others, so the named type's own members are not touched.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SlowBraverexObjectDetector_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SlowBraverexObjectDetector_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SlowBraverexObjectDetector_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Same inequality binding as everywhere in this file, for two default operands.
			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The Braverex_SoundManager stubs repeat the pattern unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SoundManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SoundManager_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SoundManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			var b0 = arg0 != arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			i0.Invoke(default);
		}

		/// <summary>
		/// The Braverex_SpawnInfo group has a conversion stub and an equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SpawnInfo_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			var b0 = (bool)arg0;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0);
			i0.Invoke(default);
		}

		/// <summary>
		/// This is the last method in the class. Its equality body is the same as the other
		/// equality stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_SpawnInfo_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// Two null operands compare equal through UnityEngine.Object's operator, so b0 is true
			// and is never read.
			var b0 = arg0 == arg1;

			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
			i0.Invoke(default, arg0, arg1);
			// Full-argument invoker call with default first and both operands after. The
			// single-argument call follows on the next line.
			i0.Invoke(default);
		}
	}
}
