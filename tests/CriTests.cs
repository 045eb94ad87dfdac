/*
 * Drives the audio manager through Lua and checks the scene objects it changes. Each test gets a
 * fresh data folder with two cue-sheet files in StreamingAssets, a GameObject holding two CriAtom
 * components, one holding a UILabel, and one carrying the CriManger under test. With runs a Lua
 * body against that manager, and Dispose destroys the objects and the folder so the static list of
 * live GameObjects starts clean for the next test.
 */
using System;
using System.IO;
using SLua;
using UnityEngine;
using Xunit;

public class CriTests : IDisposable
{
    private readonly GameObject atom = new GameObject("CRIWAREAtom");
    private readonly GameObject lab = new GameObject("CriLab");
    private readonly GameObject audio = new GameObject("audio");
    private readonly CriManger manager;

    public CriTests()
    {
        // persistentDataPath is static, so each test sets its own; streamingAssetsPath is built
        // from it.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Application.streamingAssetsPath);
        // se.acb lists two cue names, one per line; empty.acb lists none, which GetCueSheet is
        // expected to show as an empty label.
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "se.acb"), "A\nB\n");
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "empty.acb"), "");
        atom.AddComponent<CriAtom>();
        atom.AddComponent<CriAtom>();
        lab.AddComponent<UILabel>();
        manager = audio.AddComponent<CriManger>();
    }

    /// <summary>Runs the body of a Lua function of m, the CriManger handed over from C#.</summary>
    private object With(string body)
    {
        // Each call makes a new Lua state, so Lua globals do not carry over between With calls;
        // only C# state does.
        using (LuaSvr svr = Lua.Run("function run(m) " + body + " end"))
        {
            return ((LuaFunction)Lua.Global(svr, "run")).call(manager);
        }
    }

    public void Dispose()
    {
        foreach (GameObject go in new[] { atom, lab, audio }) UnityEngine.Object.Destroy(go);
        Directory.Delete(Application.persistentDataPath, true);
    }

    [Fact]
    public void AddACFSetsTheFirstAtom()
    {
        With("CriManger.AddACF('game.acf')");
        CriAtom[] atoms = atom.GetComponents<CriAtom>();
        Assert.Equal("game.acf", atoms[0].acfFile);
        Assert.Null(atoms[1].acfFile);
    }

    [Fact]
    public void CueSheetsLoadListAndGo()
    {
        With("m:InitCueSheet('se')");
        Assert.Equal("", CriAtom.GetAcb("se").awbFile);
        Assert.Equal("se", audio.GetComponent<CriAtomSource>().cueSheet);
        Assert.Equal("DspBusSetting_0", CriAtomEx.dspBusSetting);
        With("m:GetCueSheet('se')");
        Assert.Equal("|A|B", lab.GetComponent<UILabel>().text);

        With("m:InitCueSheetBg('empty')");
        Assert.Equal("empty.awb", CriAtom.GetAcb("empty").awbFile);
        Assert.Equal(2, audio.GetComponents<CriAtomSource>().Length);
        With("m:GetCueSheet('empty')");
        Assert.Equal("", lab.GetComponent<UILabel>().text);

        // select(2, ...) keeps the error message that pcall returns, and the test expects it to
        // name the missing .acb file.
        Assert.Contains("missing.acb", (string)With("return select(2, pcall(m.InitCueSheet, m, 'missing'))"));

        With("m:DelCueSheet('empty')");
        Assert.Null(CriAtom.GetAcb("empty"));
        // Deleting one sheet is expected to remove every CriAtomSource and the CriManger itself,
        // not just the source for that sheet.
        Assert.Empty(audio.GetComponents<CriAtomSource>());
        Assert.Null(audio.GetComponent<CriManger>());
    }

    [Fact]
    public void PlaybackActsOnTheNewestSource()
    {
        With("m:InitCueSheet('se'); m:InitCueSheet('se')");
        CriAtomSource[] sources = audio.GetComponents<CriAtomSource>();
        object id = With("local p = m:Play('B'); m:Pause(); m:SetVolume(0.5); m:SetSelectorLabel('mood', 'calm'); return p.id");
        // GetComponents keeps AddComponent order, so index 1 is the source made by the second
        // InitCueSheet; Lua numbers such as the id reach C# as double.
        CriAtomSource newest = sources[1];
        Assert.IsType<double>(id);
        Assert.Equal("B", newest.playing);
        Assert.True(newest.paused);
        Assert.Equal(0.5f, newest.volume);
        Assert.Equal("calm", newest.player.selectorLabels["mood"]);
        Assert.Null(sources[0].playing);
        With("m:UnPause()");
        Assert.False(newest.paused);
        With("m:Stop()");
        Assert.Null(newest.playing);
    }
}
