// Stand-in for the CRIWARE ADX2 audio middleware: no sound device, nothing is played. It keeps the
// state that the calls set: the cue sheets loaded, each source's sheet, cue, pause, volume and
// selector labels, the DSP bus setting. A cue sheet's .acb is read from its path (relative to
// streamingAssetsPath) as a text file with one cue name a line; a missing .acb is an error.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CriFsBinder
{
}

public class CriAtom : MonoBehaviour
{
    private static readonly Dictionary<string, CriAtomExAcb> sheets = new Dictionary<string, CriAtomExAcb>();
    public string acfFile;

    public static void AddCueSheet(string name, string acbFile, string awbFile, CriFsBinder binder)
    {
        string acb = Path.Combine(Application.streamingAssetsPath, acbFile);
        List<CriAtomEx.CueInfo> cues = new List<CriAtomEx.CueInfo>();
        foreach (string line in File.ReadAllLines(acb))
        {
            if (line.Trim().Length > 0) cues.Add(new CriAtomEx.CueInfo { name = line.Trim() });
        }
        sheets[name] = new CriAtomExAcb(cues.ToArray(), awbFile);
    }

    public static CriAtomExAcb GetAcb(string cueSheetName)
    {
        CriAtomExAcb acb;
        return sheets.TryGetValue(cueSheetName, out acb) ? acb : null;
    }

    public static void RemoveCueSheet(string name)
    {
        sheets.Remove(name);
    }

    public static void SetBusAnalyzer(bool sw)
    {
    }
}

public static class CriAtomEx
{
    public static string dspBusSetting;

    public struct CueInfo
    {
        public string name;
    }

    public static void AttachDspBusSetting(string settingName)
    {
        dspBusSetting = settingName;
    }
}

public class CriAtomExAcb
{
    private readonly CriAtomEx.CueInfo[] cues;
    /// <summary>The .awb that streams its waves, or "" when the .acb holds them.</summary>
    public readonly string awbFile;

    public CriAtomExAcb(CriAtomEx.CueInfo[] cues, string awbFile)
    {
        this.cues = cues;
        this.awbFile = awbFile;
    }

    public CriAtomEx.CueInfo[] GetCueInfoList()
    {
        return cues;
    }
}

public struct CriAtomExPlayback
{
    public uint id;
}

public class CriAtomExPlayer
{
    public readonly Dictionary<string, string> selectorLabels = new Dictionary<string, string>();

    public void SetSelectorLabel(string selector, string label)
    {
        selectorLabels[selector] = label;
    }
}

public class CriAtomSource : MonoBehaviour
{
    private static uint lastId;
    public string cueSheet;
    public float volume = 1;
    public readonly CriAtomExPlayer player = new CriAtomExPlayer();
    /// <summary>The cue playing, null when stopped.</summary>
    public string playing;
    public bool paused;

    public CriAtomExPlayback Play(string cueName)
    {
        playing = cueName;
        paused = false;
        return new CriAtomExPlayback { id = ++lastId };
    }

    public void Stop()
    {
        playing = null;
    }

    public void Pause(bool sw)
    {
        paused = sw;
    }
}
