/*
 * Drives the tutoring state machine and the waypoint route on scenes assembled in code. Tutor
 * wipes the engine and preferences, stores an optional programming level, then wakes a TaskManager
 * and runs one frame. State reads the machine's non-public current state by reflection, and Press
 * records the state names as the exit button is pressed once per frame. Route builds a route from
 * handles, a sub-waypoint template, an empty container and a marker. SubWaypoints measures how far
 * along the robot's heading the generated sub-waypoints stand.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Braverex.Simulator.ITS.States;
using Braverex.Simulator.ITS.Tasks;
using Selvador.SmartProceduralIndicators;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Braverex.Tests
{
    /// <summary>
    /// The tutoring flow (TaskManager and its text states) and the waypoint route, each on a scene
    /// built here that holds the objects it names.
    /// </summary>
    public class ItsTests
    {
        /// <summary>
        /// The field is non-public, so it is looked up once by reflection; State then reads the
        /// current state from it for any manager.
        /// </summary>
        private static readonly FieldInfo CurrentState = typeof(FiniteStateMachine<TaskManager>)
            .GetField("CurrentState", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// A tutor with the shipped texts, for a learner at the given programming level (null: a
        /// first run, no level stored yet).
        /// </summary>
        private static TaskManager Tutor(int? level)
        {
            // Reading a static field of Sim runs its static constructor, which points HOME at a
            // temporary folder before the engine is used.
            _ = Sim.Home;
            Engine.Reset();
            // Preferences are wiped first so that a level stored by an earlier test cannot choose
            // the branch.
            PlayerPrefs.DeleteAll();
            if (level != null)
            {
                PlayerPrefs.SetInt("programming_level", level.Value);
            }
            GameObject go = new GameObject("TaskManager");
            // The object is inactive while the component is added, so texts is assigned before the
            // manager comes alive on activation.
            go.SetActive(false);
            TaskManager manager = go.AddComponent<TaskManager>();
            manager.texts = Resources.Load<TextContainer>("ITS/Texts");
            go.SetActive(true);
            // One frame lets the manager enter its first state, which is Text1_State in every case
            // tested here.
            Engine.Step();
            return manager;
        }

        private static string State(TaskManager manager)
        {
            return CurrentState.GetValue(manager.FSM).GetType().Name;
        }

        /// <summary>
        /// The states passed, from the first, pressing the text exit button once per frame.
        /// </summary>
        private static string Press(TaskManager manager, int times)
        {
            // The starting state comes first, so the result holds times + 1 names.
            List<string> states = new List<string> { State(manager) };
            for (int i = 0; i < times; i++)
            {
                manager.OnTextExitBTN();
                Engine.Step();
                states.Add(State(manager));
            }
            return string.Join(" ", states);
        }

        [Theory]
        [InlineData(3, "Text1_State Text2_State Text3_State Text4_State Practice_World_State Trial_World_State")]
        [InlineData(1, "Text1_State Text2_State Text3_State Text5_State Text6_State Practice_World_State")]
        public void TheExitButtonStepsThroughTheTextsByProgrammingLevel(int level, string states)
        {
            TaskManager manager = Tutor(level);
            // Five presses give six names: after Text3_State, level 3 goes on to Text4_State,
            // while level 1 takes Text5_State and Text6_State; both then reach
            // Practice_World_State.
            Assert.Equal(states, Press(manager, 5));
        }

        [Fact]
        public void AFirstRunStoresLevelThreeAndTakesItsBranch()
        {
            TaskManager manager = Tutor(null);
            // With nothing stored, the manager itself writes level 3, and that value then decides
            // the branch.
            Assert.Equal(3, PlayerPrefs.GetInt("programming_level"));
            Assert.Equal("Text1_State Text2_State Text3_State Text4_State", Press(manager, 3));
        }

        /// <summary>
        /// A route through the handles, with sub-waypoints spaced by 1.5; the marker starts at the
        /// origin.
        /// </summary>
        private static WaypointSubTaskManager Route(Vector3 origin, params Vector3[] handles)
        {
            GameObject go = new GameObject("Route");
            WaypointSubTaskManager route = go.AddComponent<WaypointSubTaskManager>();
            route.Origin = origin;
            route.SubWaypointDistance = 1.5f;
            route.DetectionRadius = 1;
            route.Arrow = new GameObject("Arrow").AddComponent<SmartArrow>();
            foreach (Vector3 position in handles)
            {
                GameObject handle = new GameObject("WaypointHandle");
                handle.transform.position = position;
                handle.AddComponent<WaypointHandle>();
                route.WaypointHandles.Add(handle);
            }

            // The template stands 10 units above the origin, off the route, and the name check in
            // SubWaypoints keeps it out of the measured points.
            GameObject template = Program.Child("SubWaypointHandle", go.transform);
            template.transform.position = origin + new Vector3(0, 10, 0);
            template.AddComponent<SphereCollider>().isTrigger = true;
            FloatRadius radius = ScriptableObject.CreateInstance<FloatRadius>();
            radius.Radius = 0.5f;
            template.AddComponent<SubWaypointHandle>().DetectionRadius = radius;
            // Empty container for the generated sub-waypoints; the driven test counts its
            // children.
            Program.Child("SubWaypointHandles", go.transform);

            GameObject marker = Program.Child("Marker", go.transform);
            marker.transform.position = origin;
            marker.AddComponent<SphereCollider>().isTrigger = true;
            marker.AddComponent<WayPointMarker>();
            // The finish effect is this particle system under the marker, which the driven test
            // finds with GetComponentInChildren.
            Program.Child("ScifiTris", marker.transform).AddComponent<ParticleSystem>();
            route.WaypointMarker = marker;
            return route;
        }

        /// <summary>
        /// How far ahead of the origin each sub-waypoint (not the template) stands.
        /// </summary>
        private static float[] SubWaypoints(Vector3 origin, Vector3 ahead)
        {
            // Each distance is the dot product with the heading, rounded to hundredths so that
            // float noise cannot break the exact comparison, then sorted.
            return Object.FindObjectsOfType<SubWaypointHandle>().Where(h => h.name != "SubWaypointHandle")
                .Select(h => Mathf.Round(Vector3.Dot(h.transform.position - origin, ahead) * 100) / 100).OrderBy(d => d).ToArray();
        }

        [Fact]
        public void TheMarkerLeadsTheDrivenRobotFromHandleToHandleAndPlaysTheFinishEffect()
        {
            Sim.Start();
            Transform robot = Sim.Robot().transform;
            // The handles stand 4 and 8 units ahead along the robot's facing, so driving both
            // wheels at the same speed reaches them.
            Vector3 ahead = robot.forward, origin = robot.position + Vector3.up;
            Vector3 first = origin + ahead * 4, second = origin + ahead * 8;
            WaypointSubTaskManager route = Route(origin, first, second);
            WayPointMarker marker = route.WaypointMarker.GetComponent<WayPointMarker>();
            Engine.Step();
            List<Vector3> path = ((PointListArrowPath)route.Arrow.arrowPath).customPath;
            Assert.Equal(new[] { origin, first, second }, path);
            Assert.Equal(first, marker.TargetPosition);
            // A 4 unit leg with spacing 1.5 splits into two 2 unit chunks, whose middles lie at 1
            // and 3.
            Assert.Equal(new[] { 1f, 3f }, SubWaypoints(origin, ahead));

            // The robot starts inside the marker, which counts only once it has been outside: the
            // marker glides off to the first handle before the robot's program drives it there.
            Assert.True(Sim.RunUntil(() => Vector3.Distance(first, route.WaypointMarker.transform.position) < 0.1f));
            using Client client = new Client();
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 20 });
            // The target moving on to the second handle is what marks the first handle as reached.
            Assert.True(Sim.RunUntil(() => marker.TargetPosition == second, 15), "reached the first handle");
            Assert.True(Vector3.Dot(robot.position - origin, ahead) < 4, "the marker went on as the robot touched it");
            Assert.Equal(new[] { first, second }, path);
            // The origin leg is dropped, so the new leg from 4 to 8 gives sub-waypoints at 5 and
            // 7, and only these two remain in the container.
            Assert.Equal(new[] { 5f, 7f }, SubWaypoints(origin, ahead));
            Assert.Equal(2, GameObject.Find("Route/SubWaypointHandles").transform.childCount);

            ParticleSystem finish = route.WaypointMarker.GetComponentInChildren<ParticleSystem>();
            Assert.False(finish.isPlaying);
            // At the last handle the target stays where it is, and the finish effect plays
            // instead.
            Assert.True(Sim.RunUntil(() => finish.isPlaying, 15), "reached the last handle");
            Assert.Equal(new[] { second }, path);
            Assert.Empty(SubWaypoints(origin, ahead));
            Assert.Equal(second, marker.TargetPosition);
        }

        [Fact]
        public void SubWaypointsSitAtTheMiddlesOfEqualChunksOfTheLeg()
        {
            _ = Sim.Home;
            Engine.Reset();
            WaypointSubTaskManager route = new GameObject("Route").AddComponent<WaypointSubTaskManager>();
            List<Vector3> points = new List<Vector3>();
            route.generatePoints(Vector3.zero, new Vector3(0, 0, 35), points, 10);
            // A 35 unit leg with spacing 10 gives three chunks of 35/3; 15 gives one chunk with
            // its middle at 7.5; 5, shorter than the spacing, gives none.
            Assert.Equal(new[] { 35f / 6, 35f / 2, 35f * 5 / 6 }, points.Select(p => p.z), new FloatClose());
            points.Clear();
            route.generatePoints(Vector3.zero, new Vector3(0, 0, 15), points, 10);
            Assert.Equal(new[] { new Vector3(0, 0, 7.5f) }, points);
            points.Clear();
            route.generatePoints(Vector3.zero, new Vector3(0, 0, 5), points, 10);
            Assert.Empty(points);
        }

        /// <summary>
        /// Compares floats within 1e-4; the constant hash puts every value in the same bucket, so
        /// only Equals decides.
        /// </summary>
        private sealed class FloatClose : IEqualityComparer<float>
        {
            public bool Equals(float a, float b) => Mathf.Abs(a - b) < 1e-4f;
            public int GetHashCode(float f) => 0;
        }
    }
}
