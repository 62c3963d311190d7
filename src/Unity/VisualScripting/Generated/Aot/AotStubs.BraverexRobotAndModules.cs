/*
 * Holds build-time stub methods for Unity Visual Scripting's ahead-of-time support. Each stub uses
 * either one of UnityEngine.Object's comparison operators or its bool conversion, then builds a
 * StaticFunctionInvoker closed over that operator's parameter and return types. The stubs are
 * grouped by the type named in them, and each stub covers the bool conversion, == or !=. Every
 * operand is typed as UnityEngine.Object, so the operators bound are UnityEngine.Object's own. No
 * stub reads shared state, returns a value or calls another stub, so no call order is needed. The
 * Preserve attribute keeps each stub, and the generic code it uses, in stripped AOT builds such as
 * IL2CPP.
 */
using System.Reflection;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripper from removing this method even though
        /// nothing calls it. If the attribute is removed, the linker can drop the stub along with
        /// the operator call and the invoker instantiation it brings into the build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_SpawnInfo_op_Inequality()
        {
            // Both operands start as default, which for the reference type UnityEngine.Object is
            // null. Only their static types matter to what gets compiled, not their values.
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            // This binds to UnityEngine.Object's inequality operator because both operands are
            // statically that type. With two nulls, as here, the result would be false. The value
            // itself plays no part in what the stub is for.
            var ret0 = obj1 != obj2;
            // The type arguments list the two parameter types first and the return type last,
            // matching the operator's signature (UnityEngine.Object, UnityEngine.Object) -> bool.
            // The null MethodInfo means no real method is bound; only the closed generic type has
            // to exist in compiled code.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            // Passes a null target, as for a static member, followed by both operands. This
            // argument count is therefore compiled against the closed invoker type.
            invoker0.Invoke(default(object), obj1, obj2);
            // Calls Invoke a second time with the target alone, so both call shapes on this
            // invoker appear in compiled code.
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The bool-conversion stub takes a single operand, so its invoker is closed over one
        /// parameter type instead of two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_SpeechBubbleManager_op_Implicit()
        {
            UnityEngine.Object obj = default;
            // The explicit cast calls UnityEngine.Object's implicit bool operator. That operator
            // yields false for null or destroyed objects, so with obj null, as here, it would
            // yield false.
            var ret0 = (bool)obj;
            // Closed over <UnityEngine.Object, bool>: the one parameter type comes first and the
            // return type last.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            // As in the two-operand stubs, a second call with only the target covers the shorter
            // argument list.
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The method name follows the pattern Type_op_Name. The suffix uses the CLR metadata name
        /// of the operator: op_Implicit, op_Equality or op_Inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_SpeechBubbleManager_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            // Two null operands compare equal under UnityEngine.Object's ==, so this would give
            // true. A destroyed object compared with null would also give true, because Unity's
            // operator checks the native object and not only the reference.
            var ret0 = obj1 == obj2;
            // The invoker type here is the same as in the inequality stubs. The two stubs differ
            // only in the operator used on the line above.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// AotStubs is partial, so these method names share one scope with every other part of the
        /// class. A duplicate name in any part fails compilation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_SpeechBubbleManager_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            // If the operands were declared as a narrower type, this would still bind to
            // UnityEngine.Object's operator unless that type declared its own, but the invoker's
            // type arguments would then need to change to match.
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// VirtualIRSensor's conversion stub has the same shape as the other one-operand stubs: a
        /// cast, then an invoker closed over one parameter and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_VirtualIRSensor_op_Implicit()
        {
            UnityEngine.Object obj = default;
            // With a null operand the conversion would return false, so a graph testing an
            // unassigned reference gets false rather than an exception.
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub for VirtualIRSensor pairs with the conversion stub above and the
        /// inequality stub below.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_VirtualIRSensor_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub for VirtualIRSensor is the logical negation of the equality stub, so
        /// two nulls would give false here where == gave true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_VirtualIRSensor_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            // Three type arguments are needed because the operator takes two operands. Dropping
            // one would select the one-parameter invoker instead.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The WheelColliderController stubs repeat the same pattern: conversion, equality and
        /// inequality in that order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelColliderController_op_Implicit()
        {
            UnityEngine.Object obj = default;
            // Uses the same bool conversion as the other stubs. Only the method name ties it to
            // WheelColliderController.
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub for WheelColliderController. Its body is identical to the other
        /// equality stubs and differs only in the name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelColliderController_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub for WheelColliderController. The ret0 result is discarded, because
        /// the stub only needs the call to be present in compiled code.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelColliderController_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The WheelNonPhysicsController stubs follow, with the same three-stub layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelNonPhysicsController_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            // The invoker is built with a null MethodInfo, like all the others, so nothing in this
            // body depends on a reflected member being found.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub for WheelNonPhysicsController. Two nulls would give true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelNonPhysicsController_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub for WheelNonPhysicsController. Two nulls would give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_WheelNonPhysicsController_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AGVRob stubs start here, again as one conversion stub and two comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_AGVRob_op_Implicit()
        {
            UnityEngine.Object obj = default;
            // Casting a null UnityEngine.Object to bool yields false. A live, non-destroyed
            // instance would yield true.
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub for AGVRob. Operands and invoker match every other equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_AGVRob_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub for AGVRob. Both Invoke calls pass a null target, because the
        /// operator is static.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_AGVRob_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The DefaultRob stubs follow the AGVRob ones with the same bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_DefaultRob_op_Implicit()
        {
            UnityEngine.Object obj = default;
            // The bool cast here is the one-operand case. Its invoker has two type arguments
            // rather than three.
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The equality stub for DefaultRob. The argument order in the first Invoke call is target,
        /// then left operand, then right operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_DefaultRob_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The inequality stub for DefaultRob. It closes the group before the module stubs
        /// introduced by the summary comment.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_DefaultRob_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// Task modules under Braverex.Modules follow from here. Each gets the same three stubs,
        /// because each is a separately named type a visual script may compare or test.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_EmotionModule_op_Implicit()
        {
            // The EmotionModule conversion stub. The attribute sits between the summary and the
            // method, and it is still what keeps this method in the build.
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The EmotionModule equality stub, with the same body as every other equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_EmotionModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The EmotionModule inequality stub. It yields false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_EmotionModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The MovementLoggingModule conversion stub, with one operand and an invoker closed over
        /// &lt;UnityEngine.Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_MovementLoggingModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The MovementLoggingModule equality stub. It yields true for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_MovementLoggingModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The MovementLoggingModule inequality stub, the negation of the equality stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_MovementLoggingModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The BoxPusherModule conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_BoxPusherModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The BoxPusherModule equality stub. Because it uses UnityEngine.Object's operator, a
        /// destroyed instance would compare equal to null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_BoxPusherModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The BoxPusherModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_BoxPusherModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ObjectPusherModule conversion stub, laid out the same way as BoxPusherModule's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ObjectPusherModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ObjectPusherModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ObjectPusherModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ObjectPusherModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ObjectPusherModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The PusherModule conversion stub. Its name is shorter than the two pusher stub sets
        /// above, but its body is the same.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_PusherModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The PusherModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_PusherModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The PusherModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_PusherModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteControlModule conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteControlModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteControlModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteControlModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteControlModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteControlModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The WebSocketRemoteControlModule conversion stub. Nothing in the body touches
        /// networking; it only casts a UnityEngine.Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_WebSocketRemoteControlModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The WebSocketRemoteControlModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_WebSocketRemoteControlModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The WebSocketRemoteControlModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_WebSocketRemoteControlModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteRobModule conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteRobModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteRobModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteRobModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The RemoteRobModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_RemoteRobModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AAccelModule conversion stub. AAccelModule and AccelModule each get their own stubs
        /// under distinct method names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AAccelModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AAccelModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AAccelModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AAccelModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AAccelModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AccelModule conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AccelModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AccelModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AccelModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The AccelModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_AccelModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ASensingModule conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ASensingModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ASensingModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ASensingModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ASensingModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ASensingModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ABatteryModule conversion stub, which precedes the BatteryModule stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ABatteryModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ABatteryModule equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ABatteryModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The ABatteryModule inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_ABatteryModule_op_Inequality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 != obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The BatteryModule conversion stub. With obj null the cast would yield false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_BatteryModule_op_Implicit()
        {
            UnityEngine.Object obj = default;
            var ret0 = (bool)obj;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj);
            invoker0.Invoke(default(object));
        }

        /// <summary>
        /// The BatteryModule equality stub. It is the last stub in this part of the class, and with
        /// two nulls it would yield true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Braverex_Modules_BatteryModule_op_Equality()
        {
            UnityEngine.Object obj1 = default;
            UnityEngine.Object obj2 = default;
            var ret0 = obj1 == obj2;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker0.Invoke(default(object), obj1, obj2);
            invoker0.Invoke(default(object));
        }

    }
}
