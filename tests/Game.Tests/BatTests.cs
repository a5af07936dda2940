/*
 * Tests the bat graph by building a scene with a "Bat" owner and a child body, stepping frames
 * through Engine.Step and reading what the graph reported into the master's NodeValues. Spawn is
 * the shared setup: Scene.New gives a fresh master and camera, the component gets its Destroy
 * object, and one frame runs so the first values are reported. The facts cover the random draw
 * that decides whether the body stays active, four values drawn once and kept, camera-distance
 * thresholds that destroy the body, and extra "Bat"-tagged objects being removed one per gate
 * pass.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class BatTests
    {
        /// <summary>A scene with the bat ("Bat", tagged "Bat") and its body as Destroy, after the first frame.</summary>
        static uScript_MasterComponent Spawn(float frame, out Bat_Component bat, out GameObject body)
        {
            uScript_MasterComponent master = Scene.New();
            GameObject owner = new GameObject("Bat") { tag = "Bat" };
            body = new GameObject("Body");
            body.transform.parent = owner.transform;
            // Destroy is assigned before the first Engine.Step, so the graph already has it when
            // its first frame runs.
            bat = owner.AddComponent<Bat_Component>();
            bat.Destroy = body;
            Engine.Step(frame);
            return master;
        }

        [Fact]
        public void Spawn_BodySetInactive_ActiveAgainOnlyWhenDrawIs1()
        {
            bool sawOne = false, sawOther = false;
            // The draw is random, so this repeats fresh scenes until both a draw of 1 and some
            // other draw have been seen, giving up after 1000 runs.
            for (int run = 0; run < 1000 && !(sawOne && sawOther); run++)
            {
                uScript_MasterComponent master = Spawn(0.1f, out _, out GameObject body);
                int draw = (int)master.NodeValues["Bat.uscript:206"];
                Assert.InRange(draw, 1, 10);
                // The body stays active only for a draw of 1; a draw of 3, say, leaves activeSelf
                // false.
                Assert.Equal(draw == 1, body.activeSelf);
                sawOne |= draw == 1;
                sawOther |= draw != 1;
            }
            // Fails if 1000 runs never produced both outcomes.
            Assert.True(sawOne && sawOther);
        }

        [Fact]
        public void Speeds_DrawnOnceAtStartWithinRanges()
        {
            uScript_MasterComponent master = Spawn(0.1f, out _, out GameObject body);
            // Forces the body active so what follows does not depend on the first frame's draw.
            body.SetActive(true);
            string[] keys = { "Do prava", "Do leva", "rychlost", "rychlost2" };
            // Per key range, in the order of keys: "Do leva" must fall in [-5, -1], the other
            // three in positive ranges.
            float[] min = { 1f, -5f, 1f, 1f }, max = { 5f, -1f, 3f, 3f }, first = new float[4];
            float Value(int i) { return (float)master.NodeValues["Bat.uscript:" + keys[i]]; }
            for (int i = 0; i < 4; i++)
            {
                first[i] = Value(i);
                Assert.InRange(first[i], min[i], max[i]);
            }
            // Fifteen 0.1 s frames later every value must still equal its first reading exactly,
            // so each is drawn once, at start.
            Scene.Run(1.5f);
            for (int i = 0; i < 4; i++) Assert.Equal(first[i], Value(i));
        }

        [Fact]
        public void CameraDistance_Over20DestroysAtOnce_Over10NextFrame_Below10ClosesAgain()
        {
            // The body after one frame per distance, set active after the first frame.
            GameObject Frames(params float[] distances)
            {
                Spawn(0.1f, out Bat_Component bat, out GameObject body);
                body.SetActive(true);
                foreach (float d in distances)
                {
                    // Each distance is set before its frame runs, and Unity's == makes a destroyed
                    // object compare equal to null below.
                    bat.CameraDistance = d;
                    Engine.Step(0.1f);
                }
                return body;
            }

            // Over 20 destroys in the same frame; 15 once survives, 15 on two frames in a row does
            // not.
            Assert.True(Frames(25f) == null);
            Assert.True(Frames(15f) != null);
            Assert.True(Frames(15f, 15f) == null);
            // A single frame over 10 followed by frames under 10 leaves the body alive.
            Assert.True(Frames(15f, 5f, 5f, 5f, 5f, 5f) != null);
        }

        [Fact]
        public void TaggedObjects_LastFoundRemoved_OncePerGatePass()
        {
            Spawn(0.25f, out Bat_Component bat, out GameObject body);
            // 191 passes on the first frame the body is active.
            if (!body.activeSelf)
            {
                body.SetActive(true);
                Engine.Step(0.25f);
            }
            GameObject own = bat.gameObject;
            // Eight 0.25 s frames; neither the bat nor its body is removed by its own gate passes.
            Scene.Run(2f, 0.25f);
            Assert.True(own != null && body != null);

            // The gate has just passed again: the extras wait for it to reopen.
            GameObject second = new GameObject("Bat 2") { tag = "Bat" };
            GameObject third = new GameObject("Bat 3") { tag = "Bat" };
            // Three frames after the gate pass both extras still exist.
            Scene.Run(0.75f, 0.25f);
            Assert.True(second != null && third != null);
            Engine.Step(0.25f);
            // On the fourth frame the gate passes again and removes "Bat 3", the one created last,
            // while "Bat 2" stays.
            Assert.True(third == null);
            Assert.True(second != null);
            Scene.Run(0.75f, 0.25f);
            Assert.True(second != null);
            // Four frames after that, the next pass removes "Bat 2".
            Engine.Step(0.25f);
            Assert.True(second == null);
            // With the extras gone, further passes still leave the bat and its body in place.
            Scene.Run(2f, 0.25f);
            Assert.True(own != null && body != null);
        }
    }
}
