/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and matching
 * StaticFunctionInvoker instantiations referenced from preserved static methods of the partial
 * AotStubs class. Each method declares default locals and applies one operator to them. It then
 * builds an invoker from a default argument and calls both Invoke overloads, so every value
 * involved is null or default. The methods share no state and need no call order. Groups differ
 * only in their name prefix, while every body works on UnityEngine.Object rather than the type the
 * prefix names.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine;
    using UnityEngine.Scripting;
#pragma warning disable 219

    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's managed code stripping to keep this method, and so the operator
        /// and invoker instantiation it references, even if nothing calls it directly.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VoiceNotFoundException_op_Implicit()
        {
            // Left null on purpose: the body only has to reference the conversion, not produce a
            // meaningful value.
            UnityEngine.Object arg0 = default;

            // The cast runs UnityEngine.Object's implicit bool operator, which gives false for
            // null or a destroyed object; arg0 is null here, so the result is false. The discard
            // is needed because a bare cast is not a valid C# statement.
            _ = (bool)arg0;

            // The type arguments mirror the conversion: one UnityEngine.Object parameter and a
            // bool result. The constructor receives default, so the invoker wraps nothing
            // concrete.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // References the overload that takes an explicit operand, with default in the first
            // position and arg0 as the operand.
            tmp0.Invoke(default, arg0);
            // Also references the one-argument overload, so both Invoke signatures of this
            // instantiation are kept.
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Same preserved pattern as the conversion stub above, applied to the equality operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VoiceNotFoundException_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // UnityEngine.Object's == treats a destroyed object as equal to null. With both sides
            // null, as here, the result is true.
            _ = lhs == rhs;

            // The two UnityEngine.Object parameters and bool result match the operator's
            // signature. tmp16 is only a local name.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Both operands follow a default first argument, mirroring the binary operator's
            // parameter list.
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// The inequality stub uses the same invoker type as the equality stub; only the operator
        /// line differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VoiceNotFoundException_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // != is the negation of Unity's ==. null != null gives false, while a live object
            // against null gives true.
            _ = lhs != rhs;

            // Same generic instantiation as in the equality stub, referenced again here under the
            // name tmp31.
            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// The prefix changes from group to group, but the body still references only
        /// UnityEngine.Object, exactly as in the first group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ArUcoConfigurator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // The result is discarded, so the stub's only effect is keeping the conversion
            // operator referenced.
            _ = (bool)arg0;

            // If a stub is changed to cover a different operator, these type arguments must follow
            // that operator's parameter and return types.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Keeps the same equality operator and invoker instantiation referenced under another
        /// prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ArUcoConfigurator_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Compares two null references, so the result is true and no instance is touched.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Keeps the inequality operator referenced; the invoker below repeats the equality stub's
        /// instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ArUcoConfigurator_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Two nulls compare as not unequal, so this evaluates to false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub whose body is identical to the first group's apart from the method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AttachableObject_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Unity's bool conversion checks whether the object still exists, not only whether the
            // reference is non-null.
            _ = (bool)arg0;

            // Single-parameter instantiation with a bool result, as in every conversion stub of
            // this class.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub; the operands stay UnityEngine.Object regardless of the prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AttachableObject_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // A destroyed object on either side would still compare equal to a null on the other.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub with the same shape as every other inequality stub of the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AttachableObject_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Evaluated only so the operator is referenced; the bool is thrown away.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; Preserve keeps it through managed code stripping like the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pedestrian_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // With arg0 null, the conversion yields false.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // A default first argument followed by the operand, matching the one-parameter form.
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub mirroring the previous groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pedestrian_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Both sides are null, so the result is true.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; only the operator differs from the equality stub above it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pedestrian_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Two nulls make this false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for the next prefix, with the same body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PathFollower_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // The cast uses Unity's existence check rather than a plain reference test.
            _ = (bool)arg0;

            // Constructed with default, so no real function backs this invoker.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub with two default operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PathFollower_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs == rhs;

            // The two-operand instantiation, reused unchanged from earlier groups.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, unchanged apart from its name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PathFollower_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Negation of Unity's equality, so null against null gives false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub under a controller-style prefix; the body still targets
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProtoBotController_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Yields false, since the operand is a null reference.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProtoBotController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Gives true here because both sides are null.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProtoBotController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Gives false for two nulls.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub repeating the pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoalLightController_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // A destroyed instance would also convert to false.
            _ = (bool)arg0;

            // The instantiation is identical in every conversion stub, whatever the prefix.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub repeating the pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoalLightController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Unity's == rather than reference equality, because both operands are typed
            // UnityEngine.Object.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub repeating the pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void GoalLightController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Uses Unity's != because the operands are typed UnityEngine.Object.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CustomClickable_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // False for the null operand.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CustomClickable_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // True for two nulls.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CustomClickable_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // False for two nulls.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; the prefix has no effect on the types used in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIVersionLoader_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            _ = (bool)arg0;

            // One parameter and a bool result, matching the implicit operator.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIVersionLoader_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs == rhs;

            // Two parameters and a bool result, matching ==.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIVersionLoader_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs != rhs;

            // Two parameters and a bool result, matching !=.
            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ColliderRootReference_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // The operand is null, so this gives false.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ColliderRootReference_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Null equals null under Unity's operator, giving true.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ColliderRootReference_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Null against null is not unequal, giving false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathPoint_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // The operand overload of Invoke, referenced with default and arg0.
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathPoint_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The operand overload, referenced with default, lhs and rhs.
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowPathPoint_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The operand overload again, with the same argument order as in the equality stub.
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChatController_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Evaluates Unity's implicit bool, which is false here.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChatController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Evaluates Unity's ==, which is true here.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ChatController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Evaluates Unity's !=, which is false here.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DropdownSample_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // The result is discarded; only the reference matters.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DropdownSample_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // The result is discarded; only the reference matters.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DropdownSample_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // The result is discarded; only the reference matters.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnvMapAnimator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Null operand, so the result is false.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnvMapAnimator_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Both operands null, so the result is true.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnvMapAnimator_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Both operands null, so the result is false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimeSpeedController_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            _ = (bool)arg0;

            // The invoker's generic arguments are the same as in every other conversion stub.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimeSpeedController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs == rhs;

            // The same two-parameter invoker type as elsewhere.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimeSpeedController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs != rhs;

            // The same two-parameter invoker type, shared with equality.
            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VehicleController_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            _ = (bool)arg0;

            // Built from default and used only to reference its Invoke overloads.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VehicleController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs == rhs;

            // Built from default and used only to reference its Invoke overloads.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VehicleController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            _ = lhs != rhs;

            // Built from default and used only to reference its Invoke overloads.
            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WheelRotator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Null converts to false.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WheelRotator_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Null equals null, giving true.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WheelRotator_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Null differs from null is false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// This prefix carries namespace segments, yet the body is the same UnityEngine.Object
        /// conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_DigitValidator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Unity's implicit bool on a null reference gives false.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // The operand overload, with the same argument order as in the first group.
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub under the same namespace-style prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_DigitValidator_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Unity's == on two nulls gives true.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub under the namespace-style prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_DigitValidator_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Unity's != on two nulls gives false.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for another namespace-style prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // False for the null operand.
            _ = (bool)arg0;

            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // True for two null operands.
            _ = lhs == rhs;

            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp16.Invoke(default, lhs, rhs);
            tmp16.Invoke(default);
        }

        /// <summary>
        /// Inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // False for two null operands.
            _ = lhs != rhs;

            var tmp31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            tmp31.Invoke(default, lhs, rhs);
            tmp31.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for the last prefix in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Implicit()
        {
            UnityEngine.Object arg0 = default;

            // Null operand, so the conversion gives false.
            _ = (bool)arg0;

            // The single-parameter instantiation again.
            var tmp0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            tmp0.Invoke(default, arg0);
            tmp0.Invoke(default);
        }

        /// <summary>
        /// Equality stub that closes the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;

            // Both sides null, so Unity's == gives true.
            _ = lhs == rhs;

            // The two-parameter instantiation, matching ==.
            var tmp16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // References the operand overload with default first.
            tmp16.Invoke(default, lhs, rhs);
            // References the one-argument overload, matching every stub above.
            tmp16.Invoke(default);
        }
    }
}
