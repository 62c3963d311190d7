/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and the matching Unity Visual
 * Scripting StaticFunctionInvoker generic types, reachable in an ahead-of-time (IL2CPP) build.
 * Each [Preserve] method names one type and one operator, declares null UnityEngine.Object locals,
 * applies that operator once, then builds a StaticFunctionInvoker closed over the operator's
 * parameter and return types and calls two of its Invoke overloads. The methods share no state,
 * take no input, return nothing and need no call order; only the presence of their bodies matters.
 * Three shapes repeat: a bool conversion with a one-parameter invoker, and equality and inequality
 * with a two-parameter invoker.
 */
using System;
using Unity.VisualScripting;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot
{
	/// <summary>
	/// This class exists solely to provide AOT generation hints to the IL2CPP compiler,
	/// by making calls to methods generically that would otherwise not be generated.
	/// It is never meant to be called.
	/// </summary>
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve stops Unity's managed code stripping from removing this method even though
		/// nothing in the program calls it. The body works only with UnityEngine.Object; the type
		/// named in the method name does not appear in it.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Modules_SimLoadUnloadModule_op_Implicit()
		{
			// The default of the reference type UnityEngine.Object is null; a local typed as
			// Object is needed so the cast below resolves to Object's own conversion operator.
			var arg = default(Object);

			// Casting to bool goes through UnityEngine.Object's implicit bool conversion, which
			// gives false for null. A bare cast is not a legal C# statement, so the result is
			// assigned to a discard.
			_ = (bool)arg;

			// The type arguments mirror the conversion's signature: one Object parameter, bool
			// result. Constructing this closed generic type is what brings its code into the
			// ahead-of-time build; the constructor receives only the default value of its
			// parameter.
			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			// The target is null because the operator is static; arg fills the single typed
			// parameter slot.
			invoker.Invoke(null, arg);
			// A second Invoke overload, taking only the target, is referenced as well so that it
			// too is kept for this same instantiation.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub: the same shape as the conversion stub, but with two Object operands and a
		/// two-parameter invoker.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Modules_SimLoadUnloadModule_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			// Because both operands are statically typed as Object, this uses UnityEngine.Object's
			// overloaded == rather than plain reference equality. The discard turns the comparison
			// into a legal statement.
			_ = arg0 == arg1;

			// Two parameter types, then the result type, matching operator ==(Object, Object)
			// returning bool.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			// Both operands follow the null static target, in the same order as the operator's
			// parameters.
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub; it differs from the equality stub only in the operator used.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Modules_SimLoadUnloadModule_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			// Object's != overload; the invoker instantiation below is the same as in the equality
			// stub.
			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TaskManager conversion stub with the identical body: a null Object cast to bool, then a
		/// one-parameter StaticFunctionInvoker.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_TaskManager_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TaskManager equality stub; the invoker is closed over Object, Object and bool.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_TaskManager_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TaskManager inequality stub; only the operator differs from the equality stub above it.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_TaskManager_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SubWaypointHandle conversion stub; arg is null, so the cast would give false if it ever
		/// ran.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_SubWaypointHandle_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SubWaypointHandle equality stub; two null operands are compared through Object's ==
		/// overload.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_SubWaypointHandle_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SubWaypointHandle inequality stub, built the same way as every != stub before it.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_SubWaypointHandle_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointHandle conversion stub: one Object in and bool out, matching the invoker's type
		/// arguments.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointHandle_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointHandle equality stub; both Invoke overloads are referenced for the two-parameter
		/// invoker.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointHandle_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointHandle inequality stub, using the same invoker instantiation as its equality
		/// counterpart.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointHandle_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointManager conversion stub, with the same three steps: null local, cast through a
		/// discard, then the invoker calls.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointManager_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointManager equality stub; the operands stay typed as Object, so the overloaded ==
		/// is the one chosen.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointManager_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointManager inequality stub; != on two Object-typed locals selects Object's
		/// overload.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointManager_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WayPointMarker conversion stub, following the same pattern as the first method.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WayPointMarker_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WayPointMarker equality stub; Invoke(null, arg0, arg1) passes the operands in
		/// declaration order.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WayPointMarker_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WayPointMarker inequality stub; the target stays null because the operator is static.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WayPointMarker_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointSubTaskManager conversion stub; the invoker takes one Object and returns bool.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointSubTaskManager_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointSubTaskManager equality stub, with the same two-operand pattern.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointSubTaskManager_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// WaypointSubTaskManager inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_ITS_Tasks_WaypointSubTaskManager_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AvoidFallingRandomSceneController conversion stub; its body is identical to those of the
		/// ITS task stubs.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_AvoidFallingRandomSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AvoidFallingRandomSceneController equality stub, comparing two null Object locals.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_AvoidFallingRandomSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AvoidFallingRandomSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_AvoidFallingRandomSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BallTrackerRandomSceneController conversion stub; the cast result is discarded because
		/// only the operator reference is needed.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BallTrackerRandomSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BallTrackerRandomSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BallTrackerRandomSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BallTrackerRandomSceneController inequality stub, which reuses the two-parameter invoker
		/// type.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BallTrackerRandomSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BoxesArUcosRandomScene conversion stub, with the same one-parameter invoker
		/// instantiation.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BoxesArUcosRandomScene_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BoxesArUcosRandomScene equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BoxesArUcosRandomScene_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BoxesArUcosRandomScene inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_BoxesArUcosRandomScene_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ColorNavigationRandomSceneController conversion stub; the invoker is called with and
		/// without the typed argument.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_ColorNavigationRandomSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ColorNavigationRandomSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_ColorNavigationRandomSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ColorNavigationRandomSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_ColorNavigationRandomSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FloorScaler conversion stub, following the pattern of every conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FloorScaler_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FloorScaler equality stub; both operands are null Object locals.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FloorScaler_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FloorScaler inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FloorScaler_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsCilinderSceneController conversion stub; the name is kept exactly as written.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsCilinderSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsCilinderSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsCilinderSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsCilinderSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsCilinderSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsSceneController conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsSceneController equality stub, with the invoker closed over Object, Object and
		/// bool.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// FourWallsSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_FourWallsSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MazeRandomSceneController conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_MazeRandomSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MazeRandomSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_MazeRandomSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MazeRandomSceneController inequality stub; != is reached through Object's overload as in
		/// the others.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_MazeRandomSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// OccupiedParkingSceneController conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_OccupiedParkingSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// OccupiedParkingSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_OccupiedParkingSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// OccupiedParkingSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_OccupiedParkingSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PedestrianRoadRandomSceneController conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_PedestrianRoadRandomSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PedestrianRoadRandomSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_PedestrianRoadRandomSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PedestrianRoadRandomSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_PedestrianRoadRandomSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RandomBlockSceneController conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_RandomBlockSceneController_op_Implicit()
		{
			var arg = default(Object);

			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RandomBlockSceneController equality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_RandomBlockSceneController_op_Equality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RandomBlockSceneController inequality stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_RandomBlockSceneController_op_Inequality()
		{
			var arg0 = default(Object);
			var arg1 = default(Object);

			_ = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RandomFourCylindersSceneController conversion stub; its body matches every other
		/// conversion stub.
		/// </summary>
		[Preserve]
		public static void Braverex_Simulator_Scenes_RandomFourCylindersSceneController_op_Implicit()
		{
			var arg = default(Object);

			// As in each conversion stub, the discard makes the cast a valid statement, and null
			// converts to false.
			_ = (bool)arg;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, arg);
			// The target-only overload is referenced here as well, so it is kept for this
			// one-parameter instantiation.
			invoker.Invoke(null);
		}
	}
}
