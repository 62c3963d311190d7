/*
 * Declares static stub methods in groups of up to three per listed type name: an implicit bool
 * conversion, an == operator and a != operator. Each method applies a UnityEngine.Object operator
 * to default (null) values, builds a StaticFunctionInvoker with the matching type arguments and
 * calls Invoke on it twice. Every method declares its values as UnityEngine.Object whatever type
 * its name mentions, so the bodies of each kind are identical. The methods share no state and need
 * no call order. Each is marked PreserveAttribute so Unity's managed code stripping keeps it, and
 * with it the generic instantiations its body writes out.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using Unity.VisualScripting;
    using UnityEngine.Scripting;
#pragma warning disable CS0618
    public partial class AotStubs
    {
        /// <summary>
        /// PreserveAttribute tells Unity's code stripping to keep this method even if nothing else
        /// refers to it. Without it the method and the closed generic invoker type in its body
        /// could be removed from a stripped build.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_PanelSettings_op_Equality()
        {
            // default of a reference type is null, so both operands are null here, and no live
            // Unity object is needed to reference the operator.
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // A bare comparison is not a valid C# statement, so the result is assigned to a local.
            // With both operands null, UnityEngine.Object's == gives true.
            bool unchecked_value = option == option2;
            // The type arguments give the operator's two UnityEngine.Object operands and then its
            // bool result. Writing this closed generic type out in code lets ahead-of-time
            // compilation see that instantiation and generate it.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Refers to the Invoke overload that takes a first argument plus the two operand
            // values. Because the call passes both operands, that overload is compiled for this
            // instantiation too.
            invoker.Invoke(null, option, option2);
            // This second call passes only the first argument. It refers to a different Invoke
            // form than the line above, so both call shapes appear in compiled code.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same pattern as the equality stub above, but it references the != operator. Its invoker
        /// instantiation has the same three type arguments.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_PanelSettings_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Both operands are null, so UnityEngine.Object's != gives false here. It is the
            // logical opposite of the == result above.
            bool unchecked_value = option != option2;
            // Has the same type arguments as the equality invoker, because != also takes two
            // UnityEngine.Object operands and returns bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Starts the conversion kind of stub, which references UnityEngine.Object's implicit
        /// conversion to bool rather than a comparison.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // The cast calls UnityEngine.Object's implicit bool operator, which is true only for
            // an existing object that has not been destroyed. For the null value here, it yields
            // false.
            bool unchecked_value = (bool)option;
            // With only one operand, the invoker takes two type arguments: the UnityEngine.Object
            // input and the bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the single operand after the first argument, matching the one-parameter
            // conversion.
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            // The PanelTextSettings equality stub uses UnityEngine.Object operands like the
            // PanelSettings one, so the == it references is the same operator.
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Inequality for the PanelTextSettings name, on two nulls, so the stored result is
            // false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Begins the VisualTreeAsset group. Its conversion, equality and inequality bodies match
        /// the PanelTextSettings group line for line.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // The operand is declared as UnityEngine.Object, not VisualTreeAsset, so this cast
            // resolves to the base class conversion.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // null == null under UnityEngine.Object equality gives true, the same result as every
            // other equality stub in this class.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The StyleSheet group follows the same three-method pattern. Its names differ, but its
        /// invoker instantiations are identical to those above.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            // This builds the same StaticFunctionInvoker<UnityEngine.Object, bool> instantiation
            // as the earlier conversion stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The ThemeStyleSheet group, again typed as UnityEngine.Object throughout, so it adds no
        /// new generic instantiation beyond those already written.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Both values default to null, so equality holds and the stored local is true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Inequality on two nulls yields false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Starts the WheelCollider group, which leaves the UIElements names but keeps the
        /// UnityEngine.Object-typed bodies.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // A destroyed or missing collider would convert to false through this operator. The
            // null here gives false.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Even for a WheelCollider-named stub, the comparison is between two
            // UnityEngine.Object references, both null, so it is true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The VideoPlayer group in the Video namespace names follows the same three-method
        /// pattern.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // The implicit bool conversion on a null UnityEngine.Object gives false.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            // This is the two-operand, bool-result instantiation again, and it keeps the equality
            // call shape in compiled output.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The VideoClip group has bodies identical to VideoPlayer's, apart from the method names.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Equality on two nulls: true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Inequality on two nulls: false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The WindZone group is again typed as UnityEngine.Object, so it references the same three
        /// operators.
        /// </summary>
        [PreserveAttribute]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            // The one-operand invoker type matches the bool conversion's signature of
            // UnityEngine.Object in and bool out.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_WindZone_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Starts the Crosstales RTVoice names: GlobalCache, then LiveSpeaker, Speaker,
        /// VoiceProviderExample, BaseCustomVoiceProvider and the UI SpeakUI types. Each group
        /// follows the conversion, equality, inequality order.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_GlobalCache_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // Because the operand is UnityEngine.Object, the GlobalCache stub calls Unity's base
            // conversion, and the null operand makes it false.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_GlobalCache_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            // Passes the two null operands, so any equality call through this overload compares
            // null with null.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_GlobalCache_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The LiveSpeaker group's bodies match GlobalCache's exactly.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_LiveSpeaker_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_LiveSpeaker_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // UnityEngine.Object equality with both sides null: true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_LiveSpeaker_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Speaker group has the same conversion, equality and inequality stubs.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_Speaker_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_Speaker_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Two defaults compared with ==: true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_Speaker_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Two defaults compared with !=: false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The VoiceProviderExample group uses UnityEngine.Object for the operand type as well.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_VoiceProviderExample_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // A null operand makes the implicit bool conversion false.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_VoiceProviderExample_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_VoiceProviderExample_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The BaseCustomVoiceProvider group follows the same three-method layout.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_Provider_BaseCustomVoiceProvider_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_Provider_BaseCustomVoiceProvider_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            // The invoker's generic arguments mirror == on UnityEngine.Object: two operands and a
            // bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_Provider_BaseCustomVoiceProvider_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpeakUIBase group starts the UI names, which run through InputField, Text, TextVoice
        /// and TMPInputField.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIBase_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // The conversion applies to a null operand, so the stored result is false.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIBase_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIBase_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpeakUIInputField group has the same stub bodies as SpeakUIBase.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIInputField_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIInputField_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // Comparing two null references with UnityEngine.Object's == gives true.
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIInputField_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpeakUIText group repeats the conversion, equality and inequality stubs.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIText_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIText_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUIText_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // != on two nulls gives false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpeakUITextVoice group has the same three bodies again.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITextVoice_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITextVoice_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            // This builds the two-operand invoker once more, with the identical type arguments
            // used by every equality and inequality stub here.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITextVoice_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpeakUITMPInputField group closes the class with the same pattern.
        /// </summary>
        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_op_Implicit()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
        
            // The bool conversion on null gives false, as in every conversion stub above.
            bool unchecked_value = (bool)option;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_op_Equality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            bool unchecked_value = option == option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }

        [PreserveAttribute]
        public static void Crosstales_RTVoice_UI_SpeakUITMPInputField_op_Inequality()
        {
            UnityEngine.Object option = default(UnityEngine.Object);
            UnityEngine.Object option2 = default(UnityEngine.Object);
        
            // The last inequality stub: two null UnityEngine.Object values, so != gives false.
            bool unchecked_value = option != option2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Like each earlier stub, it makes both Invoke calls on the same invoker, one with the
            // operands and one with only the first argument.
            invoker.Invoke(null, option, option2);
            invoker.Invoke(null);
        }
    }
}
