/*
 * Keeps UnityEngine.Object's operator members reachable in ahead-of-time builds by using them in
 * concrete code. Each stub handles one operator for the type in its name. It compares or converts
 * null UnityEngine.Object locals with the real operator. It then builds a StaticFunctionInvoker
 * closed over the same operand and result types and calls its Invoke overloads, so both the direct
 * operator and the Visual Scripting invoker path get code for those type arguments. The stubs
 * share no state, need no call order and discard every result, and [Preserve] keeps managed code
 * stripping from removing them.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using UnityEngine;
    using UnityEngine.Scripting;

    public partial class AotStubs
    {
        /// <summary>
        /// Equality stub. The operands are declared as UnityEngine.Object, so the == below binds to
        /// the operator that class declares, not to any operator on the type named in the method.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackObjectDemo_op_Equality()
        {
            // Both operands stay null because only their static types matter here, and null needs
            // no scene object or asset to exist.
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // Unity's overloaded == treats two nulls as equal, and also treats a destroyed object
            // as equal to null. This test is therefore true, and the empty block only gives the
            // comparison a use.
            if (first == second)
            {
            }

            // Closing the invoker over (Object, Object, bool) mirrors the operator's signature:
            // two Object operands and a bool result. The constructor receives null rather than a
            // member.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The target is null because a static operator has no instance. The two operands
            // follow in declaration order.
            invoker.Invoke(null, first, second);
            // This call passes only the target, so it binds to a different Invoke form than the
            // typed two-operand call. That keeps the second entry point of the closed invoker
            // referenced as well.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. op_Inequality is the runtime name for != and is a separate member from
        /// op_Equality, so it needs its own use to stay reachable.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackObjectDemo_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // With both operands null this is false and the empty block is skipped. The comparison
            // itself is what counts.
            if (first != second)
            {
            }

            // This invoker type is the same as in the equality stub, because the generic type
            // depends only on operand and result types, not on which operator is meant.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub. op_Implicit here is UnityEngine.Object's conversion to bool, which
        /// a bare test such as if (obj) calls.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackTwoObjectsDemo_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // The explicit cast selects the same conversion the compiler would apply implicitly.
            // It yields false for null, and also for a destroyed object.
            if ((bool)exists)
            {
            }

            // A one-operand invoker, Object to bool, matches the conversion's shape, unlike the
            // two-operand form used for == and !=.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The target is null because the conversion is static. The single operand is the
            // object being tested.
            invoker.Invoke(null, exists);
            // The target-only call references the invoker's other Invoke form, as in the
            // two-operand stubs.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for TrackTwoObjectsDemo. Its body matches the first equality stub line for
        /// line, so both reference the same operator and invoker type.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackTwoObjectsDemo_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // Two null operands compare equal under UnityEngine.Object's operator, so this
            // evaluates to true.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. The != binds to UnityEngine.Object's operator because both locals are
        /// declared with that type.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackTwoObjectsDemo_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // All equality and inequality stubs in this class close the invoker over the same
            // three type arguments.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for TwistedArrowDemo. The local is declared as UnityEngine.Object,
        /// so the conversion resolved is the one that class declares.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TwistedArrowDemo_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // Null converts to false, so the empty block is skipped and only the conversion call
            // matters.
            if ((bool)exists)
            {
            }

            // The type arguments follow the conversion: one Object parameter and a bool result.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. It takes no arguments, returns nothing and reads or writes no field, so
        /// calls to it do not affect one another.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TwistedArrowDemo_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // True for two nulls. The result is used only as a condition and then dropped.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for TwistedArrowDemo, built the same way as the others of its kind.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TwistedArrowDemo_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Invoke's return value is ignored here, as in every stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for MeshPlacer. The method name joins namespace, type and CLR
        /// operator name with underscores in place of dots.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MeshPlacer_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // The conversion runs on a null reference, which gives false without touching any
            // engine object.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for MeshPlacer.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MeshPlacer_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            // Same closed invoker type as every other two-operand stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for MeshPlacer.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_MeshPlacer_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // False for two nulls. Only the operator call matters.
            if (first != second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for RefreshArrowDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RefreshArrowDemo_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // One-operand invoker, identical to those in the other conversion stubs.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for RefreshArrowDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RefreshArrowDemo_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Typed call passing both null operands after the null target.
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for RefreshArrowDemo.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RefreshArrowDemo_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // UnityEngine.Object's != operator applied to two nulls.
            if (first != second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for Spath. Spath is used as the name stands.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Spath_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // Converts null to bool through UnityEngine.Object's implicit operator.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Spath.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Spath_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Operands are passed in the same order they were compared.
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Spath.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Spath_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // The invoker is rebuilt locally in each stub, so no instance is shared between them.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for CameraTracking.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CameraTracking_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // False for null, so the block stays empty and unentered.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for CameraTracking.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CameraTracking_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // Compares two null UnityEngine.Object references, which is true.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for CameraTracking.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_CameraTracking_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Two-operand invoker matching the != signature.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for RollBallControls.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RollBallControls_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // Closed over Object and bool like every conversion stub here.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for RollBallControls.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RollBallControls_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // == on the declared Object type, not on RollBallControls.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for RollBallControls.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_RollBallControls_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Null target, then the two operands in order.
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for TrackerArrow.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackerArrow_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // The cast picks UnityEngine.Object's conversion to bool.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for TrackerArrow.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackerArrow_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // True for two nulls. The block body is empty.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for TrackerArrow.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TrackerArrow_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Same invoker type as the equality stub just above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for TraveledPath.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TraveledPath_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // One-operand invoker, Object to bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for TraveledPath.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TraveledPath_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // UnityEngine.Object's == applied to two nulls.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for TraveledPath.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_TraveledPath_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Two Object operands with a bool result, matching op_Inequality.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for SelectedObjectOptions.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectedObjectOptions_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // Null converts to false under Unity's rule.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for SelectedObjectOptions.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectedObjectOptions_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            // Shared generic shape for all == and != stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for SelectedObjectOptions.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectedObjectOptions_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Built anew here, as in every stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for SelectionManager.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectionManager_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // Conversion-shaped invoker with one Object operand.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for SelectionManager.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectionManager_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // Evaluates true and enters nothing.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for SelectionManager.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_SelectionManager_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Same three type arguments as the other comparison stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for BrokenArrowDemo. The method name carries its namespace prefix
        /// twice, and anything that looks the stub up by name must use it exactly as written.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Selvador_Demo_ProceduralIndicators_BrokenArrowDemo_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // Same one-operand invoker as the other conversion stubs, whatever the name.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the doubled prefix. Its body matches the other equality stubs.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Selvador_Demo_ProceduralIndicators_BrokenArrowDemo_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            // Two-operand invoker, as elsewhere.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the doubled prefix.
        /// </summary>
        [Preserve]
        public static void Selvador_Demo_ProceduralIndicators_Selvador_Demo_ProceduralIndicators_BrokenArrowDemo_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Identical closed type to every other comparison stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub. From here on the prefix is Selvador_ProceduralIndicators, without
        /// Demo, but the body is unchanged.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowIndicator_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // Object to bool invoker, the same instantiation used above.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ArrowIndicator.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowIndicator_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // True for two nulls.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ArrowIndicator.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowIndicator_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Comparison-shaped invoker, rebuilt locally.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for ArrowObject.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowObject_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // Converts a null Object reference to false.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ArrowObject.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowObject_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            // Null target, then both operands.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ArrowObject.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowObject_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // False for two nulls. Only the call matters.
            if (first != second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for ArrowPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowPath_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // One Object operand, bool result.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ArrowPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowPath_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // UnityEngine.Object's == on null operands.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ArrowPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowPath_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Same invoker instantiation as every == and != stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for ArrowTip.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowTip_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // The cast goes through UnityEngine.Object's implicit operator.
            if ((bool)exists)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ArrowTip.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowTip_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first == second)
            {
            }

            // Two-operand invoker matching op_Equality.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ArrowTip.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ArrowTip_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // False for two nulls, so the block is skipped.
            if (first != second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for BrokenSelectionIndicatorPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_BrokenSelectionIndicatorPath_op_Implicit()
        {
            UnityEngine.Object exists = null;

            if ((bool)exists)
            {
            }

            // Conversion-shaped invoker, Object to bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for BrokenSelectionIndicatorPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_BrokenSelectionIndicatorPath_op_Equality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            // True for two nulls.
            if (first == second)
            {
            }

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for BrokenSelectionIndicatorPath.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_BrokenSelectionIndicatorPath_op_Inequality()
        {
            UnityEngine.Object first = null;
            UnityEngine.Object second = null;

            if (first != second)
            {
            }

            // Comparison-shaped invoker with three type arguments.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, first, second);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for ConvexBrokenSelectionIndicatorPath, the last stub in the class.
        /// </summary>
        [Preserve]
        public static void Selvador_ProceduralIndicators_ConvexBrokenSelectionIndicatorPath_op_Implicit()
        {
            UnityEngine.Object exists = null;

            // Null converts to false. The empty block only consumes the result.
            if ((bool)exists)
            {
            }

            // One-operand invoker like every conversion stub above.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Typed call with the null target and the single operand.
            invoker.Invoke(null, exists);
            // Target-only call, which references the remaining Invoke form.
            invoker.Invoke(null);
        }
    }
}
