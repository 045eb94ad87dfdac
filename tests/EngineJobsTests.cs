/*
 * Checks project helpers through plain C# calls: hashing and encoding, directory listing, map line
 * geometry and links, animation timing, dpi-based font size, and a role's shadow texture. The
 * MotionCross test sleeps between Update calls, and its checks depend on that elapsed time. Each
 * test creates and destroys its own GameObjects.
 */
using System;
using System.IO;
using System.Threading;
using Funny.Avatar;
using Funny.Display;
using Funny.Map;
using UnityEngine;
using Xunit;

// The project's statics (scene objects, SDK state, Line ids) are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EngineJobsTests
{
    [Fact]
    public void EncryptHashesAndEncodes()
    {
        // The expected digests are fixed lowercase hex strings; SHA256EncryptFb is expected to
        // return Base64 text rather than hex.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encrypt.MD5Encrypt("ABC"));
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Encrypt.SHA256Encrypt("abc"));
        Assert.NotEqual(Encrypt.SHA256Encrypt("abc"), Encrypt.SHA256Encrypt("ABC"));
        Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", Encrypt.SHA256EncryptFb("abc"));
        Assert.Equal("5L2g5aW9", Encrypt.Base64String("你好"));
    }

    [Fact]
    public void ShowDirListsFilesBeforeSubfolders()
    {
        string root = Directory.CreateTempSubdirectory().FullName;
        try
        {
            Directory.CreateDirectory(Path.Combine(root, "a"));
            File.WriteAllText(Path.Combine(root, "a", "inner.txt"), "");
            File.WriteAllText(Path.Combine(root, "top.txt"), "");
            // A folder's own files come before the files of its subfolders, and each path is
            // followed by " , ", so the listing ends with that separator.
            string expected = Path.Combine(root, "top.txt") + " , " + Path.Combine(root, "a", "inner.txt") + " , ";
            Assert.Equal(expected, ShowDir.ShowAllFiles(root));
            Assert.Equal(string.Empty, ShowDir.GetAll(new DirectoryInfo(Path.Combine(root, "a")).CreateSubdirectory("empty")));
            Assert.Throws<DirectoryNotFoundException>(() => ShowDir.ShowAllFiles(Path.Combine(root, "missing")));
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void LineGeometryAndLinks()
    {
        // Read as two points, (2,2)-(0,0) has slope 1 and (0,1)-(4,3) has slope 0.5. Ids come from
        // a shared counter, so the second is one more only when no other Line is made in between.
        Line line = new Line(2, 2, 0, 0);
        Line next = new Line(0, 1, 4, 3);
        Assert.Equal(line.id + 1, next.id);
        Assert.Equal(1f, line.a);
        Assert.Equal(45f, line.angle, 3);
        // On y = x, GetX(3) is 3; on y = 1 + 0.5x, GetY(2) is 1 + 1 = 2 and GetX(1.25) is (1.25 -
        // 1) / 0.5 = 0.5.
        Assert.Equal(3f, line.GetX(3f));
        Assert.Equal(2f, next.GetY(2f));
        Assert.Equal(0.5f, next.GetX(1.25f));
        // The point (2, 1) lies 1 below that line, whose y at x = 2 is 2, and the expected weight
        // is -1.
        Assert.Equal(-1f, next.GetWeight(2f, 1f));
        // Both ends of a range count: x from 0 to 2 for the first line, y from 1 to 3 for the
        // second.
        Assert.True(line.ContainsX(0) && line.ContainsX(2) && !line.ContainsX(2.1f));
        Assert.True(next.ContainsY(3) && !next.ContainsY(0.9f));
        // A slope of -0.5 still gives a positive angle, since atan(0.5) in degrees is 26.565.
        Assert.Equal(26.565f, new Line(0, 0, 2, -1).angle, 3);

        line.SetLeft(next);
        // A second SetLeft throws even when it passes the same line, yet SetLink below still sets
        // both links after they were set.
        Assert.Equal("left error", Assert.Throws<Exception>(() => line.SetLeft(next)).Message);
        line.SetRight(next);
        Assert.Equal("right error", Assert.Throws<Exception>(() => line.SetRight(line)).Message);
        line.SetLink(null, line);
        Assert.Null(line.left);
        Assert.Same(line, line.right);
        line.SetEdgeInMap(true, false);
        Assert.True(line.isLeftEdgeInMap && !line.isRightEdgeInMap);

        GameObject go = new GameObject("node");
        LineNodeHandler handler = go.AddComponent<LineNodeHandler>();
        handler.isLeftEdgeInMap = true;
        Assert.True(go.GetComponent<LineNodeHandler>().isLeftEdgeInMap);
        UnityEngine.Object.Destroy(go);
    }

    private static Animation NewAnimation(GameObject go)
    {
        Animation anim = go.AddComponent<Animation>();
        // MotionCross needs all ten clips, as the next test shows. Attack lasts 0.4 s, Run 1 s,
        // and the rest 0.2 s.
        string[] names = { "Attack", "Beaten", "Idle", "Idle1", "JumpDownByIdle", "JumpDownByRun", "JumpUpByIdle", "JumpUpByRun", "Run", "Stand" };
        foreach (string name in names)
        {
            anim.AddClip(new AnimationClip { name = name, length = name == "Attack" ? 0.4f : name == "Run" ? 1f : 0.2f }, name);
        }
        return anim;
    }

    [Fact]
    public void MotionCrossFiresCallbacksOnceFromUpdate()
    {
        GameObject go = new GameObject("avatar");
        Animation anim = NewAnimation(go);
        MotionCross motion = new MotionCross(anim);
        Assert.Equal(0.4f, motion.GetAnimationLength("Attack"));
        // An unknown name gives length 0, but Cross and Play throw on it, and a failed Play leaves
        // currentName unchanged.
        Assert.Equal(0f, motion.GetAnimationLength("Walk"));
        Assert.Throws<Exception>(() => motion.Cross("Die"));

        int middles = 0, finishes = 0, frames = 0;
        motion.onFrame = () => frames++;
        motion.Play("Attack", () => middles++, () => finishes++, 25);
        Assert.Equal("Attack", anim.playing);
        Assert.Equal("Attack", motion.currentName);
        Assert.Throws<Exception>(() => motion.Play("Walk"));
        Assert.Equal("Attack", motion.currentName);
        motion.Update();
        Assert.Equal(0, middles);
        // The middle callback is expected within 150 ms of Play, and the finish only after the 0.4
        // s clip is over (about 450 ms here). The finish fires once however many Updates follow,
        // and onFrame runs on every Update, four in all.
        Thread.Sleep(150);
        motion.Update();
        Assert.Equal(1, middles);
        Assert.Equal(0, finishes);
        Thread.Sleep(300);
        motion.Update();
        motion.Update();
        Assert.Equal(1, middles);
        Assert.Equal(1, finishes);
        Assert.Equal(4, frames);

        // Cross clears onFrame and sets the fade to 0.1 s toward Idle and to 0.3 s toward Run.
        motion.Cross("Idle", () => middles++);
        Assert.Equal("Idle", motion.currentName);
        Assert.Null(motion.onFrame);
        Assert.Equal(0.1f, anim.fadeLength, 4);
        // Idle lasts 0.2 s, and its middle callback is expected by 110 ms.
        Thread.Sleep(110);
        motion.Update();
        Assert.Equal(2, middles);

        motion.Cross("Run");
        Assert.Equal(0.3f, anim.fadeLength, 4);
        UnityEngine.Object.Destroy(go);
    }

    [Fact]
    public void MotionCrossNeedsEveryClip()
    {
        GameObject go = new GameObject("avatar");
        Animation anim = go.AddComponent<Animation>();
        anim.AddClip(new AnimationClip { name = "Attack", length = 1 }, "Attack");
        // With only the Attack clip present, the constructor is expected to throw
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new MotionCross(anim));
        UnityEngine.Object.Destroy(go);
    }

    [Fact]
    public void MotionTypeLoops()
    {
        Assert.True(MotionType.IsLoop(MotionType.SQUAT) && MotionType.IsLoop(MotionType.WALK));
        Assert.False(MotionType.IsLoop(MotionType.ATTACK) || MotionType.IsLoop(null));
    }

    [Fact]
    public void FontSizeFollowsDpi()
    {
        try
        {
            // A dpi of 0, the unknown value, leaves the size as given. The other results fit size
            // * dpi / 109: 12 * 218 / 109 = 24, and 2 * 1.25 = 2.5, which RoundToInt takes to the
            // even 2.
            Screen.dpi = 0;
            Assert.Equal(12, SFFont.GetFontSize(12));
            Screen.dpi = 218;
            Assert.Equal(24, SFFont.GetFontSize(12));
            Screen.dpi = 109 * 1.25f;
            Assert.Equal(2, SFFont.GetFontSize(2)); // 2.5 rounds to even
        }
        finally
        {
            Screen.dpi = 0;
        }
    }

    [Fact]
    public void RoleShadowShowsItsTextureEachUpdate()
    {
        GameObject go = new GameObject("role");
        Renderer renderer = go.AddComponent<Renderer>();
        RoleShadow shadow = go.AddComponent<RoleShadow>();
        shadow.rt = new RenderTexture();
        // SendMessage runs Start and then Update on every component that has them, as the host
        // does.
        go.SendMessage("Start");
        go.SendMessage("Update");
        Assert.Same(shadow.rt, renderer.material.mainTexture);
        // Each Update assigns rt again, so a replaced texture shows from the next Update.
        shadow.rt = new RenderTexture();
        go.SendMessage("Update");
        Assert.Same(shadow.rt, renderer.material.mainTexture);

        Role role = go.AddComponent<Role>();
        role.headNub = go.AddComponent<Transform>();
        role.skillFrame = 12;
        Assert.Same(role, go.GetComponent<Role>());
        Assert.Equal(12, go.GetComponent<Role>().skillFrame);
        // Destroy takes the GameObject out of the live list that Find searches.
        UnityEngine.Object.Destroy(go);
        Assert.Null(GameObject.Find("role"));
    }
}
