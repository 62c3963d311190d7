/*
 * Makes UnityEngine.Object's bool conversion, == and != operators reachable through Visual
 * Scripting's StaticFunctionInvoker in ahead-of-time builds, with one set of stubs for each script
 * type named in a method. Each stub declares null locals, applies the operator directly, then
 * builds a StaticFunctionInvoker closed over the operator's parameter and return types and calls
 * Invoke with and without arguments. The methods share no state and need no call order. [Preserve]
 * keeps them through Unity's code stripping, and with them the concrete generic instantiations
 * they mention. Bodies are identical per operator because every named type inherits these
 * operators from UnityEngine.Object.
 */
using System;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
    /// <summary>
    /// The body names UnityEngine.Object rather than the type in the method name, because the
    /// conversion and comparison operators are declared on UnityEngine.Object and a subclass
    /// reaches them only through inheritance.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_op_Implicit()
        {
            // A null local is enough here, because the stub only needs the operator call to appear
            // in the compiled method.
            UnityEngine.Object value = null;
            // The cast runs UnityEngine.Object's implicit bool operator, which reports whether the
            // object exists; with value null, result is false.
            var result = (bool)value;
        
            // The type arguments <UnityEngine.Object, bool> match the conversion operator's
            // signature of one Object parameter and a bool return, so this exact generic
            // instantiation is named in code that ahead-of-time compilation can see.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the static target as null, then the single operator argument, so the Invoke
            // form that takes one typed argument is referenced.
            invoker.Invoke(null, value);
            // The call with only the null target references the Invoke form with no operator
            // arguments, so that form is kept as well.
            invoker.Invoke(null);
        }
        /// <summary>
        /// The equality stub takes two Object operands and a bool result, and the three-type
        /// invoker below matches that shape.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Both operands are statically typed UnityEngine.Object, so this binds Unity's
            // overloaded == rather than reference equality; with a and b both null, result is
            // true.
            var result = a == b;
        
            // Type arguments follow the operator's order: first operand, second operand, then the
            // bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Supplies both operands after the null static target, matching the two-parameter
            // operator.
            invoker.Invoke(null, a, b);
            // As in the conversion stub, this references the Invoke form with no operator
            // arguments for the two-operand instantiation.
            invoker.Invoke(null);
        }
        /// <summary>
        /// The inequality stub has the same shape as equality; only the operator in the body
        /// differs.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_UI_SpeakUITMPText_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // With a and b both null, a != b yields false, the negation of the equality stub's
            // true.
            var result = a != b;
        
            // The same invoker instantiation as the equality stub, since != has the same parameter
            // and return types as ==.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// Each type gets the same three stubs. Adding a type means copying them and changing only the
    /// method names, because the bodies depend on UnityEngine.Object alone.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_AudioFileGenerator_op_Implicit()
        {
            UnityEngine.Object value = null;
            // This compiles to the same operator call as every other conversion stub; the type
            // named in the method plays no part in overload resolution.
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_AudioFileGenerator_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Worked case: both operands are null, so Unity's equality treats them as two missing
            // objects and gives true.
            var result = a == b;
        
            // Reordering these type arguments would name a different instantiation from the one
            // matching the operator's signature.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_AudioFileGenerator_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Unity's != is the negation of its ==, so a destroyed object compared with null here
            // would also count as equal and yield false.
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// Method names must stay distinct within the partial class AotStubs, because every stub is a
    /// parameterless static void; the type-plus-operator naming keeps them unique.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_ChangeGender_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_ChangeGender_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // The locals are typed UnityEngine.Object, so the compiler binds == to Unity's
            // operator; locals typed as object would bind reference equality instead, and the
            // operator would no longer appear in the stub.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_ChangeGender_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // The declared local type controls which operator is bound, which is why it is
            // UnityEngine.Object and not the named type or object.
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// [Preserve] keeps this method through managed code stripping even when no code calls it
    /// directly.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_Loudspeaker_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passing the operand after the null target matches a static call, since a static
            // operator has no instance to invoke on.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Loudspeaker_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Unity's overloaded == treats a destroyed object as equal to null, so both a null
            // reference and a destroyed object would give true here.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Loudspeaker_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The body is identical to the earlier conversion stubs; only the method name ties it to its
    /// type.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_Paralanguage_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Paralanguage_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // With a and b null, Unity's operator short-circuits on both references being null and
            // returns true.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Paralanguage_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // The result is false for two nulls, because the operator negates the equality
            // outcome.
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The names of this group's methods end in op_Implicit, op_Equality and op_Inequality, the
    /// metadata names C# gives to those three operators.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_PlatformProvider_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_PlatformProvider_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Equality between two UnityEngine.Object references resolves to the same overload for
            // every subclass, so this line matches the other equality stubs.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_PlatformProvider_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// Each of these stubs only declares locals and makes calls, so it changes no fields and shares
    /// no state with the others.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_Sequencer_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Sequencer_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // This references the two-operand invoker instantiation once more; repeats across
            // types are harmless because each method stands alone.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_Sequencer_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The conversion stub's cast is explicit in source, but it resolves to the operator declared
    /// as implicit, so no separate explicit operator is involved.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_SpeechText_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_SpeechText_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Worked case: null == null gives true through Unity's operator, just as it does for
            // every other type in this file.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_SpeechText_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// A renamed type needs only its method names changed here, because nothing in the bodies
    /// refers to the type itself.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_TextFileSpeaker_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_TextFileSpeaker_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_TextFileSpeaker_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Inequality for two nulls is false; a non-null, live object compared with null would
            // give true.
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The conversion stub again uses a one-parameter, bool-returning invoker that mirrors the
    /// operator it references.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Tool_VoiceInitializer_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_VoiceInitializer_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Only the operator's signature matters to the invoker type arguments; the named type
            // never appears in them.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Tool_VoiceInitializer_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The demo types use the same trio of stubs as the tool types above, since they too inherit
    /// the operators.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_Dialog_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Dialog_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Both locals start null, so the expression is defined and gives true without touching
            // any object.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_Dialog_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The conversion yields false for null, and it would also yield false for a destroyed object
    /// under Unity's existence check.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_EventTester_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_EventTester_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // The equality instantiation <UnityEngine.Object, UnityEngine.Object, bool> recurs
            // here unchanged.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_EventTester_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// Stub bodies carry no per-type logic, so their behaviour matches the earlier conversion,
    /// equality and inequality stubs line for line.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIAudioFilter_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIAudioFilter_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // For null operands, a == b evaluates to true.
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIAudioFilter_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// All three methods for this type have the same null-input outcomes as the others: false for
    /// the conversion, true for ==, false for !=.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIDialog_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIDialog_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIDialog_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The invoker built here is a fresh local per call, so no instance is shared between stubs.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMain_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMain_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMain_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The conversion stub's single Object parameter and bool return match the operator; a changed
    /// operator signature would need these type arguments changed too.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMultiAudioFilter_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMultiAudioFilter_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIMultiAudioFilter_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The method shape repeats exactly; keep it in step with the other stubs when editing any one
    /// of them.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIScenes_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIScenes_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUIScenes_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    
    /// <summary>
    /// The three stubs reference the conversion, == and != operators in that order.
    /// </summary>
    [Preserve]
        public static void Crosstales_RTVoice_Demo_GUISpeech_op_Implicit()
        {
            UnityEngine.Object value = null;
            var result = (bool)value;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUISpeech_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a == b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// With both operands null, a != b is false.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_GUISpeech_op_Inequality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            var result = a != b;
        
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The stubs for this type follow the same layout, starting with the bool conversion.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_NativeAudio_op_Implicit()
        {
            UnityEngine.Object value = null;
            // A null value converts to false through Unity's existence check.
            var result = (bool)value;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }
        /// <summary>
        /// This equality stub mirrors the earlier ones: two Object operands and a bool result.
        /// </summary>
        [Preserve]
        public static void Crosstales_RTVoice_Demo_NativeAudio_op_Equality()
        {
            UnityEngine.Object a = null;
                UnityEngine.Object b = null;
            // Two null references compare equal under Unity's ==, so result is true.
            var result = a == b;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands follow the null static target in the order of the operator's
            // parameters.
            invoker.Invoke(null, a, b);
            // The call with only the target references the argument-free Invoke form for the
            // two-operand instantiation.
            invoker.Invoke(null);
        }
        }
}
