/*
 * Tests several generated graph components, each in a fresh Scene.New, by stepping Engine frames
 * and checking transforms, Engine.Log lines, events and the master's NodeValues. Inputs reach the
 * graphs through component fields set before the first frame, SendMessage mouse events,
 * Engine.SetMouse clicks, or direct calls on ExposedVariables. Two facts use the master directly:
 * a breakpoint guid in Breakpoints delays a node by one update, and a changed static Version makes
 * a graph drop itself when added.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GraphTests
    {
        [Fact]
        public void Rozliseni_places_the_zones_by_the_camera_aspect()
        {
            // Each row gives the camera aspect, the ratio text expected in the log, and the
            // expected local positions of both zones.
            foreach (var (aspect, ratio, zona, zona2) in new[] {
                (16f / 9f, "16:9", new Vector3(806, -280, 0), new Vector3(7, 7, 7)),
                (3f / 2f, "3:2", new Vector3(758, -280, 0), new Vector3(4.5f, 0.85f, 1)),
                (4f / 3f, "4:3", new Vector3(650, -280, 0), new Vector3(4.36f, 0.85f, 1)) })
            {
                Scene.New();
                Camera.main.aspect = aspect;
                Rozliseni layout = new GameObject("Rozliseni").AddComponent<Rozliseni>();
                layout.zona = new GameObject("zona");
                layout.zona2 = new GameObject("zona2");
                // Preset so the 16:9 row can show zona2 left where it was, at (7, 7, 7), while the
                // other ratios move it.
                layout.zona2.transform.localPosition = new Vector3(7, 7, 7);
                Engine.Step(0.1f);
                Assert.Equal(zona, layout.zona.transform.localPosition);
                Assert.Equal(zona2, layout.zona2.transform.localPosition);
                // The chosen ratio must also appear as a line in Engine.Log.
                Assert.Contains(ratio, Engine.Log);
            }
        }

        [Fact]
        public void Destroy_removes_only_an_ostrov_entering_the_trigger()
        {
            Scene.New();
            GameObject owner = new GameObject("water");
            owner.AddComponent<Collider2D>().isTrigger = true;
            owner.AddComponent<destroy_Component>();
            GameObject island = new GameObject("island"), rock = new GameObject("rock");
            island.tag = "ostrov";
            island.AddComponent<Collider2D>();
            rock.AddComponent<Collider2D>();
            // Both start far from the trigger so the first frame has no overlap.
            island.transform.position = rock.transform.position = new Vector3(10, 0, 0);
            Engine.Step(0.1f);
            // Both are moved into the trigger at the origin for three frames; only the object
            // tagged "ostrov" must be destroyed.
            island.transform.position = rock.transform.position = new Vector3(0.5f, 0, 0);
            Scene.Run(0.3f);
            Assert.True(island == null);
            Assert.False(rock == null);
        }

        [Fact]
        public void Rotate_filters_the_z_angle_toward_the_target()
        {
            Scene.New();
            rotate_Component rotor = new GameObject("rotor").AddComponent<rotate_Component>();
            GameObject wing = new GameObject("wing");
            int outs = 0;
            // Counts Out events to check that each In call fires Out once.
            rotor.ExposedVariables.Out += (sender, args) => outs++;
            Engine.Step(0.1f);
            // The z angle moves a fraction 0.5 of the way to the target: 0 + 0.5 × (90 − 0) = 45,
            // then 45 + 0.5 × (90 − 45) = 67.5.
            rotor.ExposedVariables.In(new[] { wing }, 0.5f, 90f);
            Assert.Equal(45f, wing.transform.localEulerAngles.z, 3);
            rotor.ExposedVariables.In(new[] { wing }, 0.5f, 90f);
            Assert.Equal(67.5f, wing.transform.localEulerAngles.z, 3);
            Assert.Equal(2, outs);
        }

        [Fact]
        public void Test_cube_logs_cube_on_mouse_release_only()
        {
            Scene.New();
            GameObject cube = new GameObject("Cube");
            new GameObject("graph").AddComponent<test_cube_Component>();
            Engine.Step(0.1f);
            // None of the other mouse messages may log "cube".
            foreach (string message in new[] { "OnMouseEnter", "OnMouseOver", "OnMouseDown", "OnMouseDrag", "OnMouseExit" }) cube.SendMessage(message);
            Assert.DoesNotContain("cube", Engine.Log);
            cube.SendMessage("OnMouseUp");
            // OnMouseUp logs "cube" as the newest log line.
            Assert.Equal("cube", Engine.Log[Engine.Log.Count - 1]);
        }

        [Fact]
        public void A_breakpoint_stops_the_node_and_the_next_update_runs_it()
        {
            uScript_MasterComponent master = Scene.New();
            GameObject cube = new GameObject("Cube");
            new GameObject("graph").AddComponent<test_cube_Component>();
            // With this node guid in Breakpoints, OnMouseUp reaches the node, logs a line starting
            // "uScript BREAK Node:Log" instead of "cube", and the next Step runs the node.
            master.Breakpoints.Add("feda1257-30d7-4970-864e-4e9e82d4ec57");
            Engine.Step(0.1f);
            cube.SendMessage("OnMouseUp");
            Assert.DoesNotContain("cube", Engine.Log);
            Assert.Contains(Engine.Log, line => line.StartsWith("uScript BREAK Node:Log"));
            Engine.Step(0.1f);
            Assert.Contains("cube", Engine.Log);
        }

        [Fact]
        public void A_runtime_version_mismatch_drops_the_graph()
        {
            Scene.New();
            // Version is a static field, so the finally puts back "1.CMR", the value Runtime.cs
            // starts with, for later tests.
            uScript_MasterComponent.Version = "0.9";
            try
            {
                // The mismatch is caught as soon as the component is added: ExposedVariables stays
                // null and uScriptDebug.Log writes the "uScript Error:" line.
                Assert.Null(new GameObject("graph").AddComponent<test_cube_Component>().ExposedVariables);
                Assert.Contains("uScript Error: The generated code is not compatible with your current uScript Runtime 0.9", Engine.Log);
            }
            finally { uScript_MasterComponent.Version = "1.CMR"; }
        }

        [Fact]
        public void Test_transform_tweens_the_cube_to_5_0_0_in_one_second()
        {
            Scene.New();
            GameObject cube = new GameObject("Cube");
            new GameObject("graph").AddComponent<test_transform_Component>();
            Engine.Step(0.1f);
            // After 0.6 s in all, the cube is between the ends; after 1.2 s it sits exactly at (5,
            // 0, 0) and the iTween component has been removed.
            Scene.Run(0.5f);
            Assert.InRange(cube.transform.position.x, 0.1f, 4.9f);
            Scene.Run(0.6f);
            Assert.Equal(new Vector3(5, 0, 0), cube.transform.position);
            Assert.Null(cube.GetComponent<iTween>());
        }

        [Fact]
        public void Test_trans_moves_its_owner_2_on_x_each_frame_after_3_seconds()
        {
            Scene.New();
            GameObject owner = new GameObject("owner");
            owner.AddComponent<test_trans_Component>();
            // 29 frames, 2.9 s, leave the owner unmoved; the next 0.5 s passes the 3 s mark.
            Scene.Run(2.9f);
            Assert.Equal(Vector3.zero, owner.transform.position);
            Scene.Run(0.5f);
            float x = owner.transform.position.x;
            Assert.True(x > 0);
            Engine.Step(0.1f);
            // The move is 2 on x per frame, whatever the frame length.
            Assert.Equal(x + 2, owner.transform.position.x, 3);
        }

        [Fact]
        public void Test_takes_the_clicked_object_and_point_as_the_destination()
        {
            uScript_MasterComponent master = Scene.New();
            Camera.main.transform.position = new Vector3(0, 0, -10);
            GameObject target = new GameObject("target");
            target.transform.position = new Vector3(2, 1, 0);
            target.AddComponent<Collider>();
            new GameObject("graph").AddComponent<test_Component>();
            Engine.Step(0.1f);
            // Click presses on one frame and releases on the next; the graph reports (784, 288) as
            // node 4, the hit object as node 8 and (2, 1, −0.5) as node 6.
            Click(new Vector3(784, 432, 0));
            Assert.Equal(new Vector2(784, 288), master.NodeValues["test.uscript:4"]);
            Assert.Same(target, master.NodeValues["test.uscript:8"]);
            Assert.True((Vector3)master.NodeValues["test.uscript:6"] == new Vector3(2, 1, -0.5f));
            // A click that hits nothing leaves the earlier object and point in place.
            Click(new Vector3(10, 10, 0));
            Assert.Same(target, master.NodeValues["test.uscript:8"]);
            Assert.True((Vector3)master.NodeValues["test.uscript:6"] == new Vector3(2, 1, -0.5f));
        }

        /// <summary>
        /// The press and the release each get their own frame, so the graph sees the button go down
        /// and then up.
        /// </summary>
        static void Click(Vector3 pixel)
        {
            Engine.SetMouse(pixel, true);
            Engine.Step(0.1f);
            Engine.SetMouse(pixel, false);
            Engine.Step(0.1f);
        }

        [Fact]
        public void Ptero_ovladani_reports_the_values_set_through_its_component()
        {
            uScript_MasterComponent master = Scene.New();
            GameObject player = new GameObject("player");
            ptero_ovladani_Component control = new GameObject("ptero").AddComponent<ptero_ovladani_Component>();
            // Set before the first frame; the value reaches ExposedVariables and is reported under
            // both the "ptero_ovladani.uscript" key and a guid key.
            control.Current_score = 42;
            control.Player = player;
            Engine.Step(0.1f);
            Assert.Equal(42, control.ExposedVariables.Current_score);
            Assert.Equal(42, master.NodeValues["ptero_ovladani.uscript:Current_score"]);
            Assert.Equal(42, master.NodeValues["bb669d59-d000-4cfe-81b2-42ed8ef2fbb8"]);
            Assert.Same(player, master.NodeValues["ptero_ovladani.uscript:Player"]);
        }

        [Fact]
        public void Ptero_ovladani_tap_runs_the_same_graph()
        {
            uScript_MasterComponent master = Scene.New();
            // ExposedVariables already exists right after AddComponent, so it can be set before
            // the first frame, and its values are reported under the same "ptero_ovladani.uscript"
            // keys.
            ptero_ovladani_tap_Component control = new GameObject("ptero").AddComponent<ptero_ovladani_tap_Component>();
            Assert.NotNull(control.ExposedVariables);
            control.ExposedVariables.Current_score = 7;
            Engine.Step(0.1f);
            Assert.Equal(7, master.NodeValues["ptero_ovladani.uscript:Current_score"]);
        }
    }
}
