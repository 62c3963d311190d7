/*
 * Keeps UnityEngine.Object's bool conversion, equality and inequality operators, along with
 * generic invoker types shaped like them, present in ahead-of-time builds, so that code reaching
 * them only through reflection still finds them. Each stub has one of three shapes: a conversion,
 * an equality test or an inequality test. Each is written once as a direct operator use and once
 * through a StaticFunctionInvoker typed with the same operand and result types. The stubs share no
 * state and need no calling order, and every local starts as default, so none of them touches a
 * live object. The Preserve attribute on each stub stops the linker from stripping it even when no
 * code calls it.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Localization;
using UnityEngine.UI;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve makes managed code stripping keep this method, and with it every operator and
		/// generic type its body references; without the attribute those references could be
		/// stripped from a build.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_ObjectDetectionModule_op_Inequality()
		{
			// Both operands start as default, which for this reference type is null, so no Unity
			// object is created, loaded or looked up.
			UnityEngine.Object g1 = default, g2 = default;
			// A bare comparison is not a legal C# statement, so its result goes to the discard;
			// with both sides null, Unity's inequality operator yields false here.
			_ = g1 != g2;
			// The type arguments list the two operand types and then the bool result, the same
			// shape as the operator itself; the MethodInfo passed in is default, which is null, so
			// the instance wraps no real method.
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// The typed Invoke takes the target first, then both operands in the order of the type
			// arguments; operators are static, so the target is null.
			o5.Invoke(default(object), g1, g2);
			// With only the target, this call binds to a different Invoke signature, so that entry
			// point of the same closed generic type is referenced too.
			o5.Invoke(default(object));
		}
		/// <summary>
		/// From here on, each type name gets stubs in one fixed order: conversion, equality,
		/// inequality, each named by the operator's metadata name after the last underscore.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_AQRTrackingModule_op_Implicit()
		{
			// The conversion takes a single operand, so only one local is declared.
			UnityEngine.Object g1 = default;
			// The cast applies UnityEngine.Object's implicit bool conversion, which is false for a
			// null or destroyed object, so here the value is false.
			_ = (bool) g1;
			// Two type arguments now: the single operand and the bool result, the unary
			// counterpart of the binary invoker in the comparison stubs.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			// Mirrors the binary typed call: a null target, then the one operand.
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_AQRTrackingModule_op_Equality()
		{
			// Equality gets its own stub apart from inequality because each operator is a separate
			// static method that has to be referenced on its own.
			UnityEngine.Object g1 = default, g2 = default;
			// Unity's equality operator treats two nulls as equal, so this evaluates to true, the
			// opposite of the inequality stub's false.
			_ = g1 == g2;
			// This closed type is identical to the one in the inequality stubs; only the operator
			// referenced on the line above differs.
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_AQRTrackingModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		/// <summary>
		/// Bodies do not vary with the name segment before op_, so a change to one shape's body
		/// stays consistent only if every copy of that shape is edited the same way.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_QRTrackingModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// Writing the conversion as an explicit cast still calls the implicit operator; the
			// explicit form only makes the bool target type visible in the source.
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_QRTrackingModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			// Unity's == also reports a destroyed native object as equal to null, which a plain
			// reference comparison would not, so the overloaded operator is the one this stub
			// keeps.
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_QRTrackingModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_ATagModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_ATagModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			// Bool sits last among the type arguments; reordering them would no longer match the
			// operands handed to the typed Invoke below.
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_ATagModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_TagModuleSim_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// Because g1 is declared as UnityEngine.Object rather than a narrower type, the
			// operator bound here is the base class operator, whatever name the stub carries.
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_TagModuleSim_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// The return value of the typed Invoke is ignored; the stub needs only the reference
			// to the method, not its result.
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_TagModuleSim_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_VisionModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_VisionModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Modules_VisionModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RobotTypePreferences_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// As with the comparisons, a cast alone is not a valid statement, so without the
			// discard this line would not compile.
			_ = (bool) g1;
			// Although the stub name changes, the type arguments stay UnityEngine.Object and bool,
			// so every conversion stub names this same closed type.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RobotTypePreferences_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RobotTypePreferences_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimLocationModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// Locals are declared inside each stub, so any stub can be removed or reordered
			// without affecting its neighbours.
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimLocationModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimLocationModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimObjectLocationModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			// The first Invoke parameter is typed object, so default(object) passes null without
			// needing a cast.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimObjectLocationModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimObjectLocationModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimControlModule_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimControlModule_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_SimControlModule_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			// Two null operands give false here, so the discarded value never depends on scene
			// state.
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RemoteSimControl_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RemoteSimControl_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_RemoteSimControl_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_WebSocketRemoteSimControl_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_WebSocketRemoteSimControl_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_WebSocketRemoteSimControl_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		/// <summary>
		/// The attribute is repeated on every stub because it applies only to the member it
		/// decorates, not to the methods around it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_DontDestroyMe_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_DontDestroyMe_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_DontDestroyMe_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_AudioTextSpeedDisplayValue_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// Declaring g1 as UnityEngine.Object is what lets the cast compile; on a plain object
			// no implicit bool conversion exists.
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_AudioTextSpeedDisplayValue_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_AudioTextSpeedDisplayValue_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_BatteryDurationDisplayValue_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_BatteryDurationDisplayValue_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			// With both sides default the result is fixed at true, so this line never dereferences
			// either operand.
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_BatteryDurationDisplayValue_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_Billboard_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_Billboard_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_Billboard_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonTooltip_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonTooltip_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonTooltip_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonUISceneLoader_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			// The one-operand invoker takes one type argument fewer than the comparison invokers,
			// so its typed Invoke accepts just the target and one value.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonUISceneLoader_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonUISceneLoader_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonSceneLoader_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			o2.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonSceneLoader_op_Equality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 == g2;
			// The same closed generic type as every other equality and inequality stub; repeating
			// it per name keeps each stub independent.
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_ButtonSceneLoader_op_Inequality()
		{
			UnityEngine.Object g1 = default, g2 = default;
			_ = g1 != g2;
			var o5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			o5.Invoke(default(object), g1, g2);
			o5.Invoke(default(object));
		}
		/// <summary>
		/// Like the other stubs, this one depends on the attribute above to survive stripping.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Braverex_Simulator_UI_CameraMotorV3_op_Implicit()
		{
			UnityEngine.Object g1 = default;
			// The same conversion shape as the earlier stubs: a null operand, so the cast yields
			// false.
			_ = (bool) g1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			o2.Invoke(default(object), g1);
			// The target-only form closes the last stub, so both Invoke signatures of the unary
			// invoker appear here as they do in every other conversion stub.
			o2.Invoke(default(object));
		}
	}
}
