/*
 * Each static method here applies one UnityEngine.Object operator (equality, inequality or the
 * implicit conversion to bool) and names the StaticFunctionInvoker generic type that matches that
 * operator's signature. Every method carries UnityEngine.Scripting.Preserve, so Unity's managed
 * code stripping keeps it and the operator and generic references inside it. Methods are grouped
 * by the type name in their identifiers, usually three to a group (implicit, equality,
 * inequality), and every body follows one pattern: null operands, the operator, a new invoker
 * built with null, then two Invoke calls. The methods use only locals, so they share no state and
 * can run in any order.
 */
namespace Unity.VisualScripting.Generated.Aot {
	public partial class AotStubs {
		/// <summary>
		/// The first stub covers only the inequality operator for the TMP_ScrollbarEventHandler
		/// name, while later names get all three operators.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality() {
			// Both operands are typed UnityEngine.Object, so the operator below binds to
			// UnityEngine.Object's own operator, whatever type the method name mentions.
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// With both operands null this is false, because UnityEngine.Object treats two null
			// references as equal.
			bool num = val != val2;
			// The type arguments (two Object inputs, a bool result) match the inequality
			// operator's signature, which closes the generic invoker type for it; the constructor
			// is given null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// This call passes a null target followed by both operands, the form for a static
			// function of two arguments.
			val3.Invoke(null, val, val2);
			// Calling Invoke with only the target also references the invoker's single-argument
			// call form, so both call shapes appear in the build.
			val3.Invoke(null);
		}

		/// <summary>
		/// From TMP_SelectionCaret on, each name has three stubs in the same order: implicit bool,
		/// equality, inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Implicit() {
			UnityEngine.Object val = null;
			// The explicit cast runs UnityEngine.Object's implicit bool operator, which gives
			// false for a null reference, so flag is false here.
			bool flag = (bool)val;
			// Only two type arguments appear here because the conversion takes one Object and
			// returns bool, unlike the three used by the comparison stubs.
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The invoker receives a null target and the single operand, which matches the
			// conversion's one parameter.
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// Both operands are null, so UnityEngine.Object's equality gives true, the inverse of
			// the inequality stubs.
			bool num = val == val2;
			// The equality and inequality stubs build the identical closed invoker type, because
			// both operators share the (Object, Object) to bool signature.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// The operands and the invoker match the equality stub above, and only the operator
			// differs.
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TMP_Settings stubs repeat the TMP_SelectionCaret bodies word for word, so a change
		/// to the pattern has to be made in every group to keep them alike.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Implicit() {
			UnityEngine.Object val = null;
			// As in the other implicit stubs, the conversion is applied through a local typed
			// UnityEngine.Object, so it is that class's operator that gets referenced.
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// Null compared with null gives true here, the same as in every other equality stub.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TMP_SpriteAnimator group starts here, with the same three operator stubs and the
		/// same argument shapes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// The equality expression and the invoker below use matching types, so the operator
			// and its generic wrapper are referenced together.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TMP_SpriteAsset stubs follow, built on the same null Object operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The three-argument call mirrors the operator's two operands plus the leading target,
			// which is null because the operator is static.
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TMP_StyleSheet group keeps the implicit, equality, inequality order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// The == is evaluated on two nulls, which gives true with no object lookups.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// TMP_SubMesh gets its own three stubs, even though the operand types are the same
		/// UnityEngine.Object as in every other group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			// The first Invoke call supplies both operands, and the second, below it, supplies
			// only the target.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// TMP_SubMeshUI is handled separately from TMP_SubMesh, each with a full set of three
		/// stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TMP_Text stubs close the TMPro names, and after them the groups are named for Visual
		/// Scripting and Timeline types.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Implicit() {
			UnityEngine.Object val = null;
			// The conversion of null gives false, which the local flag receives.
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// From here the names carry a Unity_VisualScripting prefix, while the bodies are unchanged
		/// and still use UnityEngine.Object operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// The comparison binds to UnityEngine.Object's == because of the declared operand
			// type, not to any operator the named asset type might declare.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The ScriptMachine group repeats the same three stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// Two nulls compared with != give false here.
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The AnimatorMessageListener stubs follow, with the same argument shapes as above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The LudiqBehaviour stubs keep the same three-method layout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The LudiqScriptableObject group continues the pattern, with all three stubs using the
		/// same null operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The MacroScriptableObject stubs follow, identical in body to the earlier groups.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// Equality of two nulls gives true.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The Timeline names below have no namespace prefix in their identifiers, while their
		/// bodies are unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The TimelineProjectSettings stubs come next, with the same implicit, equality,
		/// inequality order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// This inequality uses the same two null Object operands as every other inequality
			// stub, so it gives false.
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The StateGraphAsset group again carries the Unity_VisualScripting prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Implicit() {
			UnityEngine.Object val = null;
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		/// <summary>
		/// The StateMachine group is the last one in the class and follows the same three-stub
		/// order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Implicit() {
			UnityEngine.Object val = null;
			// Casting null gives false through the implicit bool operator.
			bool flag = (bool)val;
			StaticFunctionInvoker<UnityEngine.Object, bool> val2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			val2.Invoke(null, val);
			val2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Equality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// Both operands are null, so the result is true.
			bool num = val == val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Inequality() {
			UnityEngine.Object val = null;
			UnityEngine.Object val2 = null;
			// The last inequality gives false for two nulls, and the invoker below it is built and
			// called the same way as in every comparison stub.
			bool num = val != val2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> val3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			val3.Invoke(null, val, val2);
			val3.Invoke(null);
		}
	}
}
