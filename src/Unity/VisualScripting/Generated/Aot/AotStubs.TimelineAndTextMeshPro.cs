/*
 * Provides preserved static methods, each named after a Timeline or TextMeshPro type and an
 * operator, that evaluate one of UnityEngine.Object's equality, inequality or bool-conversion
 * operators on default (null) operands. Each then builds a StaticFunctionInvoker whose generic
 * arguments match that operator's signature and calls two Invoke overloads on it. The methods
 * share no state, need no call order and discard every result, so calling one has no visible
 * effect beyond what the invoker itself does. Because each body names closed generic types and
 * operator methods directly, those instantiations and members appear in the built code where
 * ahead-of-time compilation and code stripping can see them.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;

using System.Runtime.CompilerServices;
using Unity.VisualScripting.FullSerializer;
using Unity.VisualScripting;
using AOT;
namespace Unity.VisualScripting.Generated.Aot 
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute tells Unity's managed code stripping to keep this method, so the
        /// operator call and generic instantiation inside it survive a stripped player build even
        /// though nothing in this file calls the method.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            // The locals are typed as UnityEngine.Object rather than as the type in the method
            // name, so the operator bound below is the one UnityEngine.Object declares; default
            // gives null for both.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Unity's overloaded != treats a destroyed object as equal to null, which plain
            // reference comparison does not; with both operands null here the value is false, and
            // the discard keeps the operator call without storing it.
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Invoke is called twice: once with a leading null plus both operands, and once below
            // with only the leading null. That references both overloads for the (Object, Object)
            // to bool type arguments.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Each op_Implicit stub has this same body; the bool conversion is declared on
        /// UnityEngine.Object, so the type named in the method does not change which operator is
        /// referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {
            // A single operand matches the conversion's one UnityEngine.Object parameter; default
            // makes it null.
            UnityEngine.Object a = default;
            // The cast selects UnityEngine.Object's implicit bool operator, which yields false for
            // a null or destroyed object; here a is null, so the value traced is false.
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The invoker has two type arguments, one UnityEngine.Object parameter and a bool
            // result, matching the conversion's shape. The equality and inequality stubs use the
            // three-argument form instead.
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Unity's == also reports a destroyed object as equal to null; with both operands null
            // the value here is true, the mirror of the false produced by the != stubs.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The type arguments are the same as in the inequality stubs because == and != share
            // the signature (UnityEngine.Object, UnityEngine.Object) returning bool. Only the
            // operator call above differs between the two.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Matches the ControlTrack inequality stub line for line except for its name, so a change
        /// to the body pattern has to be repeated in every stub that shares it to keep them
        /// consistent.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Same conversion body as the Marker stub. Because the operand is declared as
        /// UnityEngine.Object, the cast resolves identically whatever the method name says.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            // The explicit (bool) cast is needed because discarding a bare reference would not
            // invoke the implicit conversion at all.
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The discard assignment turns the comparison into a statement; an expression such as
            // a == b on its own is not a valid C# statement.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// As in the other != stubs, a and b stay null, so the comparison yields false while still
        /// referencing the operator method.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Starts the SignalAsset group, which follows the same three-stub order as the earlier
        /// types: bool conversion, then equality, then inequality.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            // With a at its default of null, the conversion returns false, so this line never
            // takes a true branch anywhere; only the reference to the operator matters.
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The single-operand call and the null-only call below reference the two Invoke
            // overloads available for a one-parameter static function invoker.
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Both operands are null, so Unity's equality returns true without consulting any
            // native object.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Same shape as every inequality stub: two null UnityEngine.Object locals, a discarded !=
        /// and a three-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The SignalEmitter group repeats the conversion, equality and inequality bodies
        /// unchanged; only the preserved method names differ.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Equality with two nulls: true. Each == stub traces to this same value, since no stub
            // assigns anything other than default.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The SignalReceiver stubs keep the same body; since the locals are UnityEngine.Object, no
        /// member of the named type itself is referenced here.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalReceiver_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalReceiver_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Comparing two default operands gives true here; swapping in live objects would make
            // the result depend on Unity's destroyed-object check.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalReceiver_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The SignalTrack group begins with the one-operand conversion, whose invoker takes two
        /// type arguments rather than three.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_SignalTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Inequality on two nulls: false. A change to the local types would change which !=
            // overload the compiler picks, and the invoker's type arguments would then no longer
            // match the operator used.
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The GroupTrack stubs mirror the other Timeline groups; the braces around each invoker
        /// only scope that local to its block.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_GroupTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_GroupTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // As in every == stub, the trace is null == null, which is true.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_GroupTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The PlayableTrack group is the last of the Timeline names; the bodies are identical to
        /// those above.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_PlayableTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_PlayableTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_Timeline_PlayableTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TextMeshPro stubs that follow use exactly the same UnityEngine.Object operators and
        /// invoker shapes as the Timeline ones; only the method names move to TMPro types.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Implicit()
        {
            UnityEngine.Object a = default;
            // a is null, so the conversion yields false, the same value as every other op_Implicit
            // stub.
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Both operands are null, so this equality yields true, as in the Timeline stubs.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// Same three-stub pattern for TextMeshPro; nothing in the body touches a TextMeshPro
        /// member.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The comparison and the invoker's type arguments must stay in step: both describe
            // (UnityEngine.Object, UnityEngine.Object) returning bool.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TextMeshProUGUI stubs again reference only UnityEngine.Object's operators, so they
        /// pull in the same generic instantiations as the other groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_Asset group starts here with the bool conversion; like every conversion stub it
        /// pairs the cast with the two-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Null equals null under Unity's operator, so the discarded value is true.
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_ColorGradient stubs repeat the same three bodies in the same order.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_Dropdown group follows the identical pattern; no member of the named type is
        /// referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // With both locals null the inequality is false; the stub still references the
            // operator regardless of the value.
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_FontAsset stubs keep the conversion, equality and inequality bodies unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_InputField group again uses only UnityEngine.Object locals, so the type in the
        /// name does not affect the code.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_InputValidator stubs repeat the same three bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_PackageResourceImporterWindow stubs keep the same bodies; since the operands are
        /// UnityEngine.Object, no member of the named type is referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// The TMP_ScrollbarEventHandler group has a conversion stub and an equality stub, with the
        /// same bodies as the earlier groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;

            {  StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null); } 
        }

        /// <summary>
        /// This is the last stub in the class. Like every equality stub, it traces null == null to
        /// true and references the three-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;

            {  StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null); } 
        }        
    }
}
