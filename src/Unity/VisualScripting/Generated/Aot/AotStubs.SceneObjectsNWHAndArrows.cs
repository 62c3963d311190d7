/*
 * Keeps Unity's equality, inequality and bool-conversion operators on UnityEngine.Object, and the
 * StaticFunctionInvoker generic instantiations that match them, named in compiled code so that
 * ahead-of-time compilation has concrete uses of each to emit. Each of the 56 static methods is
 * marked Preserve so Unity's managed code stripping keeps it. Each body applies one operator
 * directly, then builds a closed StaticFunctionInvoker for the same signature and names both
 * Invoke overloads. The methods share no state and need no call order, every operand is
 * default(UnityEngine.Object), which is null, and results go into locals that are never read,
 * which is why warning 219 is disabled above the namespace.
 */
using System;
using UnityEngine.Scripting;
using Unity.VisualScripting;
using Unity.VisualScripting.Dependencies.NCalc;
using Unity.VisualScripting.FullSerializer;
#pragma warning disable 219, 414
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Only == and != are stubbed for UnloadBoxZoneTrigger, while each of the 18 later types
        /// also gets a bool-conversion stub, giving 2 + 18 × 3 = 56 methods. The type in the name
        /// never appears in the body, because C# resolves == on any class derived from
        /// UnityEngine.Object to the operator declared on UnityEngine.Object, so a stub typed on
        /// the base covers every derived component. Without the Preserve attribute the linker may
        /// strip a method that has no callers.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Braverex_Simulator_Scenes_Objects_UnloadBoxZoneTrigger_op_Equality()
        {
            // The default of a reference type is null, so both operands start as null and no scene
            // object is created, loaded or looked up.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // The static types are UnityEngine.Object, so Unity's overloaded == is bound here
            // rather than reference equality. It counts a destroyed object as equal to null, so
            // for null and null the result is true.
            var result6 = arg0 == arg1;
            // The type arguments list the parameter types first and the return type last: two
            // UnityEngine.Object parameters returning System.Boolean, the same signature as the
            // operator above. Writing out the closed generic type gives the AOT compiler a
            // concrete instantiation to emit.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Names the Invoke overload that takes two operands after the leading null, so that
            // call shape of this closed type appears in compiled code.
            invoker1.Invoke(null, arg0, arg1);
            // The argument-free overload is named as well, so both call shapes used throughout
            // this file appear for each invoker type.
            invoker1.Invoke(null);
        }
        
        /// <summary>
        /// This mirrors the previous stub for the != operator. Unity's != is the negation of its
        /// ==, so the two always disagree for the same pair of operands.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Braverex_Simulator_Scenes_Objects_UnloadBoxZoneTrigger_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // With arg0 and arg1 both null this yields false. A live object compared with null
            // would yield true, and so would a live object compared with a different live object.
            var result7 = arg0 != arg1;
            // This is the same closed invoker type as in the == stub. Each stub builds its own, so
            // removing any single stub leaves the instantiation named in the others.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker2.Invoke(null, arg0, arg1);
            invoker2.Invoke(null);
        }
        
        /// <summary>
        /// From FpsToText onward each type gets three stubs, in the order conversion, equality,
        /// inequality. The op_Implicit stub covers UnityEngine.Object's implicit conversion to
        /// bool, which is what a test such as if (obj) compiles to.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Performance_FpsToText_op_Implicit()
        {
            // A single operand is enough because the conversion is unary.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // The explicit cast runs the implicit bool operator. For null, or for an object Unity
            // has destroyed, it returns false, so result8 is false here. A live object gives true.
            bool result8 = (bool)arg0;
            // Two type arguments are needed here: one parameter, then the Boolean return. The
            // two-parameter invoker used by the == and != stubs is a different closed type, so it
            // does not stand in for this one.
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Passes the one operand after the leading null, matching the single parameter in the
            // invoker's type arguments.
            invoker3.Invoke(null, arg0);
            // Names the argument-free overload on the one-parameter invoker type as well.
            invoker3.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for FpsToText. Its body is the same as the UnloadBoxZoneTrigger one apart
        /// from the numbered local and invoker names.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Performance_FpsToText_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // Two null operands compare equal, so this is true.
            var result9 = arg0 == arg1;
            // The same two-parameter, Boolean-returning instantiation as every other == and !=
            // stub.
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker4.Invoke(null, arg0, arg1);
            invoker4.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for FpsToText, completing the three-stub set for that type.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Performance_FpsToText_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands, the negation of result9.
            var result10 = arg0 != arg1;
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker5.Invoke(null, arg0, arg1);
            invoker5.Invoke(null);
        }
        
        /// <summary>
        /// CameraDefault begins a run of seven types, ending with Vehicle, whose three stubs each
        /// have bodies identical to the FpsToText ones.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraDefault_op_Implicit()
        {
            // Null operand, as in every conversion stub.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // Evaluates to false for the null operand, exactly like result8.
            bool result11 = (bool)arg0;
            // This one-parameter invoker repeats the instantiation from invoker3. Having it in
            // each conversion stub keeps every stub complete on its own.
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker6.Invoke(null, arg0);
            invoker6.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CameraDefault.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraDefault_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result12 = arg0 == arg1;
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker7.Invoke(null, arg0, arg1);
            invoker7.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CameraDefault.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraDefault_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result13 = arg0 != arg1;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker8.Invoke(null, arg0, arg1);
            invoker8.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for CameraFollow. Only the method name mentions CameraFollow, so
        /// renaming or removing that type would not stop this body from compiling.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraFollow_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand, true for a live object.
            bool result14 = (bool)arg0;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker9.Invoke(null, arg0);
            invoker9.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CameraFollow.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraFollow_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // Unity's == also counts a destroyed but still referenced object as equal to null, and
            // here both operands are plain null, so the result is true.
            var result15 = arg0 == arg1;
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker10.Invoke(null, arg0, arg1);
            invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CameraFollow.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CameraFollow_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False here, the negation of result15.
            var result16 = arg0 != arg1;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker11.Invoke(null, arg0, arg1);
            invoker11.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for CarController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarController_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result17 = (bool)arg0;
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker12.Invoke(null, arg0);
            invoker12.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CarController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarController_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result18 = arg0 == arg1;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker13.Invoke(null, arg0, arg1);
            invoker13.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CarController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarController_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result19 = arg0 != arg1;
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker14.Invoke(null, arg0, arg1);
            invoker14.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for CarControllerWheelCollider, the same shape as the others in this
        /// run.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarControllerWheelCollider_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result20 = (bool)arg0;
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker15.Invoke(null, arg0);
            invoker15.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CarControllerWheelCollider.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarControllerWheelCollider_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result21 = arg0 == arg1;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker16.Invoke(null, arg0, arg1);
            invoker16.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CarControllerWheelCollider.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CarControllerWheelCollider_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result22 = arg0 != arg1;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker17.Invoke(null, arg0, arg1);
            invoker17.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for CenterOfMass.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CenterOfMass_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result23 = (bool)arg0;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker18.Invoke(null, arg0);
            invoker18.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CenterOfMass.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CenterOfMass_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result24 = arg0 == arg1;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker19.Invoke(null, arg0, arg1);
            invoker19.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CenterOfMass.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_CenterOfMass_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result25 = arg0 != arg1;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker20.Invoke(null, arg0, arg1);
            invoker20.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for GUIController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_GUIController_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result26 = (bool)arg0;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker21.Invoke(null, arg0);
            invoker21.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for GUIController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_GUIController_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result27 = arg0 == arg1;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker22.Invoke(null, arg0, arg1);
            invoker22.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for GUIController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_GUIController_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result28 = arg0 != arg1;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker23.Invoke(null, arg0, arg1);
            invoker23.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Vehicle, the last type in the seven-type run.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_Vehicle_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result29 = (bool)arg0;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker24.Invoke(null, arg0);
            invoker24.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Vehicle.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_Vehicle_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result30 = arg0 == arg1;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker25.Invoke(null, arg0, arg1);
            invoker25.Invoke(null);
        }
        
        /// <summary>
        /// The != stub for Vehicle ends the NWH group. The Selvador names below reuse the same
        /// bodies.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void NWH_WheelController3D_Vehicle_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands, the negation of result30.
            var result31 = arg0 != arg1;
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker26.Invoke(null, arg0, arg1);
            invoker26.Invoke(null);
        }
        
        /// <summary>
        /// The Selvador names begin here. Each gets a truth test, == and !=, and like the others
        /// their bodies refer only to UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BodyRenderer_op_Implicit()
        {
            // BodyRenderer starts a run of ten types ending with MeshTip, which makes 30 stubs in
            // the same conversion, equality, inequality order. A null operand is used, as
            // elsewhere.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result32 = (bool)arg0;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker27.Invoke(null, arg0);
            invoker27.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for BodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BodyRenderer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result33 = arg0 == arg1;
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker28.Invoke(null, arg0, arg1);
            invoker28.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for BodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BodyRenderer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result34 = arg0 != arg1;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker29.Invoke(null, arg0, arg1);
            invoker29.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for OutlineBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_OutlineBodyRenderer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result35 = (bool)arg0;
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker30.Invoke(null, arg0);
            invoker30.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for OutlineBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_OutlineBodyRenderer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result36 = arg0 == arg1;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker31.Invoke(null, arg0, arg1);
            invoker31.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for OutlineBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_OutlineBodyRenderer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result37 = arg0 != arg1;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker32.Invoke(null, arg0, arg1);
            invoker32.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ShapesBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ShapesBodyRenderer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result38 = (bool)arg0;
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker33.Invoke(null, arg0);
            invoker33.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ShapesBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ShapesBodyRenderer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result39 = arg0 == arg1;
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker34.Invoke(null, arg0, arg1);
            invoker34.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ShapesBodyRenderer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ShapesBodyRenderer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result40 = arg0 != arg1;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker35.Invoke(null, arg0, arg1);
            invoker35.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ArrowPath. ArrowPath and the four path types after it reuse the
        /// bodies unchanged.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowPath_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result41 = (bool)arg0;
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker36.Invoke(null, arg0);
            invoker36.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowPath_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result42 = arg0 == arg1;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker37.Invoke(null, arg0, arg1);
            invoker37.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowPath_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result43 = arg0 != arg1;
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker38.Invoke(null, arg0, arg1);
            invoker38.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for BezierArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BezierArrowPath_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result44 = (bool)arg0;
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker39.Invoke(null, arg0);
            invoker39.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for BezierArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BezierArrowPath_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result45 = arg0 == arg1;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker40.Invoke(null, arg0, arg1);
            invoker40.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for BezierArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_BezierArrowPath_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result46 = arg0 != arg1;
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker41.Invoke(null, arg0, arg1);
            invoker41.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for CircleArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_CircleArrowPath_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result47 = (bool)arg0;
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker42.Invoke(null, arg0);
            invoker42.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for CircleArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_CircleArrowPath_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result48 = arg0 == arg1;
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker43.Invoke(null, arg0, arg1);
            invoker43.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for CircleArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_CircleArrowPath_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result49 = arg0 != arg1;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker44.Invoke(null, arg0, arg1);
            invoker44.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for PointListArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointListArrowPath_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result50 = (bool)arg0;
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker45.Invoke(null, arg0);
            invoker45.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for PointListArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointListArrowPath_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result51 = arg0 == arg1;
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker46.Invoke(null, arg0, arg1);
            invoker46.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for PointListArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointListArrowPath_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result52 = arg0 != arg1;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker47.Invoke(null, arg0, arg1);
            invoker47.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for PointToPointArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointToPointArrowPath_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result53 = (bool)arg0;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker48.Invoke(null, arg0);
            invoker48.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for PointToPointArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointToPointArrowPath_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result54 = arg0 == arg1;
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker49.Invoke(null, arg0, arg1);
            invoker49.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for PointToPointArrowPath.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_PointToPointArrowPath_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result55 = arg0 != arg1;
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker50.Invoke(null, arg0, arg1);
            invoker50.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ArrowTip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowTip_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand.
            bool result56 = (bool)arg0;
            var invoker51 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker51.Invoke(null, arg0);
            invoker51.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ArrowTip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowTip_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result57 = arg0 == arg1;
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker52.Invoke(null, arg0, arg1);
            invoker52.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ArrowTip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_ArrowTip_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result58 = arg0 != arg1;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker53.Invoke(null, arg0, arg1);
            invoker53.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for MeshTip, the last of the 18 types that get all three stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_MeshTip_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            
            // False for the null operand. This is the 19th conversion stub, counting the one for
            // FpsToText.
            bool result59 = (bool)arg0;
            var invoker54 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker54.Invoke(null, arg0);
            invoker54.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for MeshTip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_MeshTip_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // True for two null operands.
            var result60 = arg0 == arg1;
            var invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker55.Invoke(null, arg0, arg1);
            invoker55.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for MeshTip, the last of the 56 stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Selvador_SmartProceduralIndicators_MeshTip_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            
            // False for two null operands.
            var result61 = arg0 != arg1;
            // This closes the file with the same two-parameter, Boolean-returning instantiation
            // that each == and != stub names.
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker56.Invoke(null, arg0, arg1);
            invoker56.Invoke(null);
        }
    }
}
