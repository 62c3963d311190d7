/*
 * Declares a run of parameterless static methods. Each one applies a single UnityEngine.Object
 * operator to null locals and constructs and calls one StaticFunctionInvoker generic
 * instantiation, so both appear in compiled code. Every body follows the same steps: declare null
 * UnityEngine.Object locals, apply the implicit bool conversion, == or != to them, build an
 * invoker from a null MethodInfo, then call Invoke twice with different argument counts. The
 * methods share no state and need no call order. Each is self-contained, and methods named after
 * different types have identical bodies because every local is typed UnityEngine.Object.
 */
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] marks the method for Unity's managed code stripping to keep, even though
        /// nothing in this file calls it. The name follows Namespace_Type_op_Operator with dots
        /// turned into underscores, and op_Implicit is the metadata name of an implicit conversion
        /// operator. Despite the EventSystem in the name, the body only touches
        /// UnityEngine.Object's operator, because that is the declared type of the local.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
        {
            // A null reference is enough here because the body only needs the operator and generic
            // types to be referenced, not a live object.
            UnityEngine.Object obj = null;
            // Assigning to a local turns the conversion into a legal statement.
            // UnityEngine.Object's implicit bool returns false for null, so exists ends up false.
            bool exists = obj;
            // The cast gives the null argument the static type MethodInfo, so overload resolution
            // picks the constructor taking a MethodInfo if other constructors also accept a
            // reference. The type arguments are one operand and the bool result, matching the
            // conversion above.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            // The leading null fills the first parameter and obj the next one, matching the
            // invoker's single operand type argument.
            invoker.Invoke(null, obj);
            // A second call with a lone null uses a different argument count than the call above,
            // so both call shapes are referenced from compiled code. Its return value is discarded
            // like the first.
            invoker.Invoke(null);
        }

        /// <summary>
        /// op_Equality is the metadata name of the == operator. This body pairs
        /// UnityEngine.Object's == with a three-argument invoker instantiation.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // C# rejects a bare comparison as a statement, so the result is assigned to the
            // discard. With both sides null, UnityEngine.Object's == returns true.
            _ = left == right;
            // Two operand type arguments plus the bool result; this is a different generic
            // instantiation from the two-argument one in the conversion stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // Argument order left then right matches the order of the invoker's operand type
            // arguments.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// op_Inequality is the metadata name of the != operator; otherwise the body mirrors the
        /// equality stub line for line.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // With both locals null, != yields false, the negation of the equality case above.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The EventTrigger group repeats the EventSystem bodies exactly, so it binds to the same
        /// UnityEngine.Object operators and the same invoker instantiations. Only the method name
        /// differs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object obj = null;
            // As before, the null local converts to false.
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            // The invoker's type arguments are written out separately from the locals' types, so
            // changing one does not change the other.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In the BaseInput group, the implicit conversion stub again uses a UnityEngine.Object
        /// local rather than a BaseInput one.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Null compared with null under UnityEngine.Object's == gives true here too.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BaseInputModule stubs follow the same three-method pattern of implicit conversion,
        /// equality and inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            // Constructing the invoker with concrete type arguments is what names this generic
            // instantiation in code; the MethodInfo passed is null.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In the PointerInputModule group, the bodies are identical to the earlier groups, so any
        /// edit to the shared pattern has to be applied to each copy separately.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // The discard assignment keeps the comparison as a valid statement; the true result is
            // not read.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StandaloneInputModule stubs again route through UnityEngine.Object's operators, since
        /// the locals are never typed as the named class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Both null, so != is false.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In the BaseRaycaster group, the conversion, equality and inequality stubs reuse the same
        /// two invoker instantiations as all earlier groups.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster stubs follow the same body; the name is the only part tied to that
        /// type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            // This is the same three-type-argument invoker as every other equality and inequality
            // stub.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PhysicsRaycaster stubs repeat the identical pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Inequality on two nulls evaluates to false and is discarded.
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour is the last EventSystems group; the Timeline groups below keep the same body
        /// shape.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Equality on two null locals yields true.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// From here the method names use the UnityEngine_Timeline prefix, but the bodies still
        /// touch only UnityEngine.Object operators and the same invoker instantiations.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {
            UnityEngine.Object obj = null;
            // The null local converts to false, as in every conversion stub.
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimationPlayableAsset stubs repeat the conversion, equality and inequality bodies
        /// without change.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimationTrack stubs follow the same pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelineAsset stubs follow the same pattern; the locals remain typed UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // Passing the two null operands after the leading null mirrors the call shape used in
            // every equality stub.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TrackAsset stubs repeat the same three bodies.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AudioPlayableAsset stubs keep the identical body shape.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AudioTrack stubs keep the identical body shape.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ControlPlayableAsset stubs keep the identical body shape.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ControlTrack's conversion stub matches every other conversion stub: null local, false
        /// result, two-type-argument invoker, then two Invoke calls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object obj = null;
            bool exists = obj;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, obj);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ControlTrack's equality stub is the last method in the class body here; like the rest,
        /// it compares two null UnityEngine.Object locals, giving true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            invoker.Invoke(null, left, right);
            // Ends with the lone-null call shape, matching the final step of every other stub.
            invoker.Invoke(null);
        }
    }
}
