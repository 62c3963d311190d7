#pragma warning disable 0219
#pragma warning disable 0105
#pragma warning disable 1591
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The name mentions TMP_TextEventHandler, but the body only touches UnityEngine.Object's
        /// != operator; no TMPro type appears, so the stub is built entirely from the base Object
        /// signature.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_TextEventHandler_op_Inequality()
        {
            // Only the static type UnityEngine.Object matters here: it makes the operators below
            // bind to Unity's overloads instead of plain reference comparison, and null is enough
            // to satisfy them.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // A bare comparison is not a valid C# statement, so the result goes to the discard;
            // with both operands null, Unity's != gives false, and the value is never read.
            _ = a != b;
            // The type arguments follow the operator's shape: two Object operands and a bool
            // result. Because bool is a value type, this exact closed instantiation has to appear
            // in code for an AOT build to contain it.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Every stub named _op_Implicit has this same three-step body (direct conversion,
        /// one-parameter invoker, two Invoke calls), whichever example type its name mentions.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_op_Implicit()
        {
            // A single operand is enough, because the conversion to bool takes exactly one
            // UnityEngine.Object.
            UnityEngine.Object a = null;
            // This uses Unity's implicit Object-to-bool conversion, not a reference cast; for a
            // null Object it yields false. Unity also reports destroyed objects as false through
            // the same conversion.
            _ = (bool)a;
            // Two type arguments this time, one Object input and the bool result, which matches
            // the conversion's signature rather than the comparison operators'.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// The _op_Equality stubs mirror the _op_Inequality ones, differing only in the operator
        /// used directly before the invoker is built.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_op_Equality()
        {
            // Both operands start null; under Unity's == this makes the traced result true.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Worked case: a is null and b is null, so Unity's == returns true, and the discard
            // drops it.
            _ = a == b;
            // The invoker's type is identical to the one in the != stubs; what differs between the
            // stubs is the operator each references directly, so each operator stays available on
            // its own.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Same pattern as the TMP_TextEventHandler inequality stub, this time under the
        /// Benchmark01 name.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two null Objects compare as equal under Unity's rules, so != evaluates to false
            // here.
            _ = a != b;
            // The null passed to the constructor only satisfies its parameter; the stub never
            // depends on what the invoker would do with it.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark01_UGUI repeats the Benchmark01 set one for one; neither set's body names its
        /// example type.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit()
        {
            UnityEngine.Object a = null;
            // (bool) on null gives false, matching the Benchmark01 conversion stub above.
            _ = (bool)a;
            // Each call to new here uses the same closed generic type as the other conversion
            // stubs, so any one of them would keep it; the repetition follows the per-type naming.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Equality stub for Benchmark01_UGUI; its body is identical to every other _op_Equality
        /// stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // null == null through Unity's operator is true.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Benchmark01_UGUI.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both null, so the discarded != result is false.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark02 set: conversion, equality and inequality, each built only from
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark02_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Traced result: a is null, so the conversion yields false.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark02 equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark02_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Worked result true, as both sides are null.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark02 inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark02_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            // The cast to InvokerBase on the calls below makes them bind to the base type's Invoke
            // overloads: first the form that takes a target plus two arguments, then the form that
            // takes only the target.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark03 conversion stub; like all of them it is public static and takes no
        /// parameters, so it needs no setup to exist in the build.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark03_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null converts to false.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark03 equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark03_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            // The null target in the Invoke calls below fits a static operator, which has no
            // instance to run on.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark03 inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark03_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // null != null is false under Unity's operator.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark04 conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark04_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion is written as an explicit cast so the expression has a bool result to
            // discard; it still calls Unity's implicit operator.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark04 equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark04_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both null, so == yields true.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// Benchmark04 inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_Benchmark04_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// CameraController set begins here, again three stubs over UnityEngine.Object only.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_CameraController_op_Implicit()
        {
            UnityEngine.Object a = null;
            // false for a null Object.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// CameraController equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_CameraController_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // true for two null Objects.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// CameraController inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_CameraController_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // false for two null Objects.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ObjectSpin set: conversion, equality, inequality.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ObjectSpin_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null converts to false.
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ObjectSpin equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ObjectSpin_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ObjectSpin inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ObjectSpin_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ShaderPropAnimator set, same three operators.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ShaderPropAnimator_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            // Same one-input, bool-output invoker as every other conversion stub.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ShaderPropAnimator equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ShaderPropAnimator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// ShaderPropAnimator inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_ShaderPropAnimator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SimpleScript set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SimpleScript_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SimpleScript equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SimpleScript_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SimpleScript inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SimpleScript_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SkewTextExample set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SkewTextExample_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SkewTextExample equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SkewTextExample_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// SkewTextExample inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_SkewTextExample_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TeleType set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TeleType_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TeleType equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TeleType_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TeleType inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TeleType_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextConsoleSimulator set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextConsoleSimulator_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextConsoleSimulator equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextConsoleSimulator_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextConsoleSimulator inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextConsoleSimulator_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshProFloatingText set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshProFloatingText equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshProFloatingText inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshSpawner set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshSpawner_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshSpawner equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshSpawner_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TextMeshSpawner inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TextMeshSpawner_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMPro_InstructionOverlay set; the repeated TMPro in the name does not change the body.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMPro_InstructionOverlay equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMPro_InstructionOverlay inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_ExampleScript_01 set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_ExampleScript_01 equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_ExampleScript_01 inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_FrameRateCounter set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_FrameRateCounter equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_FrameRateCounter inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_TextEventCheck set.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_TextEventCheck equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_TextEventCheck inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_TextInfoDebugTool conversion stub; like every stub here, (bool) on a null Object
        /// yields false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Implicit()
        {
            UnityEngine.Object a = null;
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a);
            ((InvokerBase)invoker).Invoke(null);
        }

        /// <summary>
        /// TMP_TextInfoDebugTool equality stub, the last method in the class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Worked result: null == null is true under Unity's operator; the two Invoke calls
            // that follow reference the same InvokerBase overloads as every other equality stub.
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker).Invoke(null, a, b);
            ((InvokerBase)invoker).Invoke(null);
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 0105
#pragma warning restore 0219
