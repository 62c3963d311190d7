/*
 * Keeps UnityEngine.Object's implicit bool conversion, == and != operators, and
 * StaticFunctionInvoker types closed over their signatures, referenced from code marked
 * [Preserve], which Unity's managed code stripping does not remove. Every method follows one of
 * three shapes: it declares null UnityEngine.Object locals, applies one operator, and discards the
 * result. It then builds a fresh invoker with matching type arguments and calls Invoke once with
 * the locals and once with only null. No result is used, the methods share no fields, and they
 * need no call order. Each name joins a type path with underscores and ends in the metadata name
 * of the operator its body uses.
 */
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The body refers to UnityEngine.Object alone, not to the type in the method name. Because
        /// the locals are declared as UnityEngine.Object, overload resolution binds != to that
        /// class's static operator. Traced with both locals null, left != right evaluates to false.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_NativeAudio_op_Inequality()
        {
            // Both locals are null and never reassigned, so their values play no part. Their
            // declared type is what selects the operator overload and the invoker's type
            // arguments.
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Writing the result to the discard makes the comparison a statement, so the operator
            // method is still called and referenced even though the bool is dropped.
            _ = left != right;
            // The type arguments follow the operator's signature in order: left operand, right
            // operand, then the bool result. Reordering or changing any of them closes a different
            // generic type from the one that matches this operator.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Null leads, with both locals after it. Together with the next call, this references
            // Invoke both with arguments and with none, so neither call can be dropped without
            // losing one of those references.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The implicit conversion to bool is UnityEngine.Object's existence test: it is true only
        /// for a non-null object that has not been destroyed. For the null value here, (bool)value
        /// evaluates to false.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_PreGeneratedAudio_op_Implicit()
        {
            UnityEngine.Object value = null;
            // The cast applies the implicit operator explicitly, and the discard keeps the
            // conversion call while dropping its false result.
            _ = (bool)value;
            // This invoker takes two type arguments instead of three because the conversion takes
            // one UnityEngine.Object and returns bool. The comparison methods close the
            // three-argument form.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Only the leading null and the single value are passed, matching the one-parameter
            // signature closed on the line above.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity's == on UnityEngine.Object also counts a destroyed object as equal to null. With
        /// both locals null, left == right evaluates to true, the opposite of the false produced by
        /// the != methods.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_PreGeneratedAudio_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Its body is identical to the NativeAudio != method above. Each method keeps its own
        /// locals and invoker, so none depends on another having run.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_PreGeneratedAudio_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// To cover another type, copy the matching implicit, == or != shape as it stands. Keep the
        /// [Preserve] attribute so the new method is not stripped.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_SendMessage_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SendMessage_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The op_Inequality suffix is the metadata name C# gives operator !=, which is the
        /// operator this body applies.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_SendMessage_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SequenceCaller_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SequenceCaller_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Like every method in this class, this one returns void and takes no parameters, so
        /// nothing has to be set up before calling it.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_SequenceCaller_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// If the cast line were removed, only the invoker would reference this signature, and the
        /// conversion operator itself would no longer be referenced from this method.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Simple_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Simple_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Simple_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SimpleNative_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SimpleNative_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The same three steps run here as in every != method: the operator, then the invoker
        /// construction, then both Invoke calls. Their order carries no dependency, since nothing
        /// passes between the steps except the two null locals.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_SimpleNative_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SpeakWrapper_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SpeakWrapper_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_SpeakWrapper_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The type path in these names gains a Util segment from here on, joined by underscores
        /// like the rest of the name.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_CustomProviderController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_CustomProviderController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_CustomProviderController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_MaterialChanger_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_MaterialChanger_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_MaterialChanger_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The invoker is a new local on each call and is never stored, so repeated calls create
        /// separate instances.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_NativeController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_NativeController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_NativeController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A Common_Util PlatformController entry further down ends in the same type name under a
        /// different path. The full underscore-joined name is what keeps the two methods distinct.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_PlatformController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_PlatformController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_RTVoice_Demo_Util_PlatformController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Names under the Crosstales_Common prefix start here and use the same three shapes as the
        /// demo names above.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Util_CTScreenshot_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// With null on both sides, the direct comparison yields true, and the invoker's last type
        /// argument, bool, records that result type.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Util_CTScreenshot_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTScreenshot_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_PlatformController_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_PlatformController_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_PlatformController_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomColor_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomColor_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomColor_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// (bool) on a null UnityEngine.Object yields false, the same value a destroyed object
        /// gives.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Util_RandomRotator_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomRotator_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomRotator_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomScaler_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomScaler_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_RandomScaler_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTHelper_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTHelper_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTHelper_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Despite the Editor part of its name, this body uses only the runtime UnityEngine.Object
        /// operators, like every other method here.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Util_CTHelperEditor_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTHelperEditor_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Util_CTHelperEditor_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Audio part of the name starts here. The body is unchanged from the other conversion
        /// methods, so the null value again converts to false.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Audio_FFTAnalyzer_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Crosstales_Common_Audio_FFTAnalyzer_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// left != right with two null locals yields false. The invoker closes over the same
        /// two-parameter, bool-returning form as every other != method.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Audio_FFTAnalyzer_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The file ends with the conversion shape: (bool)value is false for the null local, and
        /// the two-type-argument invoker is built and invoked as in every other conversion method.
        /// </summary>
        [Preserve]
        public static void Crosstales_Common_Audio_SpectrumVisualizer_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
    }
}
