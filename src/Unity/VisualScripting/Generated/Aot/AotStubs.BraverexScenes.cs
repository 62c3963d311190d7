/*
 * Holds static, parameterless methods, each marked [Preserve]. Each one applies a single
 * UnityEngine.Object operator (equality, inequality or the implicit bool conversion) to null
 * locals. It then builds a StaticFunctionInvoker whose generic arguments match that operator's
 * parameter and return types, and calls two of its Invoke overloads. Every method name mentions a
 * Braverex scene or editor type, but every body uses only UnityEngine.Object, so the operators
 * that run are the ones UnityEngine.Object declares. The methods share no state and never call one
 * another, so no call order is required and each can be changed without touching the rest.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.SceneManagement;
using System.Reflection;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] tells Unity's managed code stripping to keep this method in a build even
        /// though nothing in this file calls it. Keeping the method also keeps the operator and the
        /// invoker instantiation that its body names.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomFourCylindersSceneController_op_Equality()
        {
            // default(UnityEngine.Object) is a null reference because UnityEngine.Object is a
            // class. Assigning it satisfies C#'s definite-assignment rule; without it, using @Lhs
            // in the comparison below would not compile.
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            // The @ prefix only marks a verbatim identifier, so @Rhs and Rhs are the same local
            // and the prefix has no effect on behavior.
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Both operands are statically typed UnityEngine.Object, so the compiler binds == to
            // UnityEngine.Object's overloaded operator rather than plain reference equality on
            // object. With both sides null, as here, result is true.
            var result = @Lhs == @Rhs;
            {
                // The type arguments follow the operator's signature in order: the two
                // UnityEngine.Object parameters first and the bool return type last. A new method
                // for another operator must mirror that operator's types the same way. The
                // MethodInfo handed to the constructor is null.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                // The first argument is the invocation target, null here. The next two match the
                // invoker's first two type arguments, so this call binds to an Invoke overload
                // that takes a target plus two UnityEngine.Object values.
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                // Passing only the target binds to a different Invoke overload from the call
                // above, so this method names both overloads on the same instantiation.
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Same shape as the equality method above, but for the inequality operator. The attribute
        /// has the same effect here as on every method that follows.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomFourCylindersSceneController_op_Inequality()
        {
            // Both operands start as null, so the != below evaluates to false, the negation of the
            // true that equality gives for the same two nulls.
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Unity's != is the inverse of its ==, which also treats a destroyed object as equal
            // to null. With two null references that case never comes up here.
            var result = @Lhs != @Rhs;
            {
                // These type arguments are identical to the equality method's because == and !=
                // share the signature (UnityEngine.Object, UnityEngine.Object) returning bool.
                // Only the operator on the line above differs.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                // With ahead-of-time compilation such as IL2CPP, generic instantiations get native
                // code only when they appear in compiled code. These calls make this
                // instantiation's two-argument Invoke appear.
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// First conversion method. It exercises UnityEngine.Object's implicit conversion to bool,
        /// whose CLR metadata name op_Implicit is the suffix in this method's name.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomParkingDistanceScene_op_Implicit()
        {
            // The local's name has no effect on which conversion runs. @exists here, and @instance
            // and @customWorldManager further down, are all plain UnityEngine.Object locals set to
            // null.
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            // The explicit (bool) cast syntax still invokes the user-defined implicit conversion.
            // For a null reference it yields false, and Unity's conversion also yields false for a
            // destroyed object whose reference is not null.
            var result = (bool)@exists;
            {
                // This invoker has one parameter type plus the bool return, matching the
                // conversion's single operand. The equality and inequality methods use two-operand
                // invokers instead.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                // The target comes first, then the single operand. The argument count must match
                // the invoker's parameter types for this overload to be chosen.
                invoker.Invoke(default(System.Object), @exists);
                // The target-only call appears in every method whatever the operator's arity, so
                // each invoker instantiation also has its target-only overload named.
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Methods for one operator differ only in their names. This body is the same text as the
        /// equality method at the top of the file.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomParkingDistanceScene_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Worked case: Lhs = null and Rhs = null give result = true. One null side and one
            // live object would give false under Unity's ==, but these locals are always null.
            var result = @Lhs == @Rhs;
            {
                // Each method creates its own invoker and keeps it inside this block, so no
                // invoker outlives the method or is shared between methods.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Inequality for the same name prefix as the two methods above. Together they give this
        /// prefix its full conversion, equality and inequality set.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomParkingDistanceScene_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // var makes result a bool because Unity's != returns bool, the type the invoker's last
            // type argument must match.
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Identical to the RandomParkingDistanceScene conversion method. Nothing shares a helper,
        /// so a change to this pattern has to be repeated in every op_Implicit method.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomSceneController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            // A null @exists gives false here. If it held a destroyed object, Unity would also
            // report false even though the reference is not null.
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The operands are UnityEngine.Object, so even if the type in this method's name declared
        /// its own ==, overload resolution here would still pick UnityEngine.Object's.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomSceneController_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                // The inner braces limit invoker to this block, while result and the operands stay
                // in scope after it, though no statement follows.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Inequality again, with the same null operands and a false result.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RandomSceneController_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // != is resolved at compile time from the locals' declared type. Changing that type
            // would change both the operator called and which invoker instantiation the method
            // names.
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the RecyclingRandomScene name prefix, same body as the other
        /// op_Implicit methods.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RecyclingRandomScene_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            // With @exists null, the cast yields false, just as for every other conversion method
            // in the file.
            var result = (bool)@exists;
            {
                // The type argument order is parameter first, return type last:
                // UnityEngine.Object, then bool.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Equality method whose body is unchanged from the earlier ones. Only the name ties it to
        /// its prefix.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_RecyclingRandomScene_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                // The constructor receives default(MethodInfo), a null reference, so this invoker
                // is built without a concrete method.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_RecyclingRandomScene_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Two nulls compare equal under Unity's operator, so this != gives false.
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The SceneLoader methods repeat the same three-operator set as the scene controller
        /// prefixes above.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_SceneLoader_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                // Same one-argument invoker shape as the other conversion methods: one
                // UnityEngine.Object parameter and a bool result.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SceneLoader_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                // The two-operand invoker with a bool result is named again here. Each method
                // constructs it independently.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SceneLoader_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the SlopeRandomHeightSceneController prefix, evaluating
        /// UnityEngine.Object's bool conversion on null.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_SlopeRandomHeightSceneController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SlopeRandomHeightSceneController_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Equality on two nulls, result true.
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SlopeRandomHeightSceneController_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the SlowRoadRandomSceneController prefix, same body as the other
        /// op_Implicit methods.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_SlowRoadRandomSceneController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SlowRoadRandomSceneController_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_SlowRoadRandomSceneController_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            // Inequality on two nulls, result false.
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// From here down, the name prefixes carry an extra Custom segment, but the bodies are
        /// unchanged.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldManager_op_Implicit()
        {
            // This local is named @instance rather than @exists. The name is only a label; the
            // conversion on null still gives false.
            UnityEngine.Object @instance = default(UnityEngine.Object);
            
            var result = (bool)@instance;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                // The operand passed here is the null @instance, matching the single
                // UnityEngine.Object type argument.
                invoker.Invoke(default(System.Object), @instance);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldManager_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldManager_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the CustomWorldObjectData prefix, with the same null operand and
        /// false result.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldObjectData_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldObjectData_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_CustomWorldObjectData_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Editor appears in the method names from here down, but no UnityEditor namespace is
        /// imported and no conditional compilation wraps these methods. The bodies are the same
        /// UnityEngine.Object code as the scene methods.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ClickRotationHandle_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ClickRotationHandle_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ClickRotationHandle_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_CustomWorldDataHandler_op_Implicit()
        {
            // Another local name, @customWorldManager. Only its static type UnityEngine.Object
            // matters to overload resolution, so the body is otherwise unchanged.
            UnityEngine.Object @customWorldManager = default(UnityEngine.Object);
            
            var result = (bool)@customWorldManager;
            {
                // The invoker instantiation here is the same one-parameter, bool-returning form as
                // in every other conversion method.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @customWorldManager);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_CustomWorldDataHandler_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_CustomWorldDataHandler_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the DragPositionHandle prefix.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragPositionHandle_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragPositionHandle_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragPositionHandle_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the DragScaleHandle prefix, again a (bool) cast on null.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragScaleHandle_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragScaleHandle_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_DragScaleHandle_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The EditorModalController methods below follow the same three-operator set.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorModalController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorModalController_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorModalController_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Conversion method for the EditorUIController prefix.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorUIController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorUIController_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_EditorUIController_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The ObjectEditCursor methods below repeat the same three operators on null
        /// UnityEngine.Object locals.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectEditCursor_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectEditCursor_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectEditCursor_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The ObjectHighlighter methods below use the same pattern. The conversion gives false,
        /// equality true and inequality false.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectHighlighter_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectHighlighter_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectHighlighter_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// The ObjectPlacerCursor methods below follow the same three-operator set.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectPlacerCursor_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            var result = (bool)@exists;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @exists);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectPlacerCursor_op_Equality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs == @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_ObjectPlacerCursor_op_Inequality()
        {
            UnityEngine.Object @Lhs = default(UnityEngine.Object);
            UnityEngine.Object @Rhs = default(UnityEngine.Object);
            
            var result = @Lhs != @Rhs;
            {
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
                invoker.Invoke(default(System.Object), @Lhs, @Rhs);
                invoker.Invoke(default(System.Object));
            }
        }

        /// <summary>
        /// Last method in the file: the bool conversion for the SpawnerZoneToggleController prefix,
        /// marked [Preserve] like the rest.
        /// </summary>
        [Preserve]
        public static void Braverex_Simulator_Scenes_Custom_Editor_SpawnerZoneToggleController_op_Implicit()
        {
            UnityEngine.Object @exists = default(UnityEngine.Object);
            
            // Casting the null @exists yields false, the same as every earlier conversion method.
            var result = (bool)@exists;
            {
                // The final invoker has one UnityEngine.Object parameter and a bool result,
                // mirroring the conversion's signature.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
                // Target null, then the operand, matching the one-argument overload the earlier
                // conversion methods call.
                invoker.Invoke(default(System.Object), @exists);
                // Target-only call, mirroring the final call in every other method, so this
                // instantiation's other Invoke overload is named too.
                invoker.Invoke(default(System.Object));
            }
        }

    }
}
