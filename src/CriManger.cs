/*
 * Exposes CRI Atom audio to Lua: an Init method registers a cue sheet and adds a CriAtomSource to
 * this GameObject, then Play, Stop, Pause, volume and selector calls all go through that source.
 * Those calls need an Init first, since the field is null until then. DelCueSheet unregisters the
 * sheet and destroys the sources and this component.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CriManger : MonoBehaviour
{
   CriAtomSource atomSourceSe;

   public CriManger()
   {
	}
	public static void AddACF(string acfName)
	{
		// Only the first CriAtom on the object named CRIWAREAtom is changed; a missing object or
		// an empty component array makes these lines throw.
		CriAtom [] atomList = GameObject.Find("CRIWAREAtom").GetComponents<CriAtom>();
		atomList[0].acfFile = acfName;
	}

   public void InitCueSheet(string cueSheetName)
   {
       CriAtom.AddCueSheet(cueSheetName, cueSheetName + ".acb", string.Empty, null);
       // Each Init call adds another source and replaces this field, so every later call here acts
       // only on the newest one; DelCueSheet destroys them all.
       atomSourceSe = gameObject.AddComponent<CriAtomSource>();
       atomSourceSe.cueSheet = cueSheetName;
		CriAtomEx.AttachDspBusSetting("DspBusSetting_0");
		CriAtom.SetBusAnalyzer(true);
   }

   public void InitCueSheetBg(string cueSheetName)
   {
       // Unlike InitCueSheet, this also names a matching .awb file beside the .acb.
       CriAtom.AddCueSheet(cueSheetName, cueSheetName + ".acb", cueSheetName + ".awb", null);
       atomSourceSe = gameObject.AddComponent<CriAtomSource>();
       atomSourceSe.cueSheet = cueSheetName;
		CriAtomEx.AttachDspBusSetting("DspBusSetting_0");
		CriAtom.SetBusAnalyzer(true);
	}

	public void GetCueSheet(string cueSheetName)
	{
		string cueNameList=string.Empty;
		CriAtomExAcb acb = CriAtom.GetAcb(cueSheetName);
		CriAtomEx.CueInfo [] cueList = acb.GetCueInfoList();
		foreach (CriAtomEx.CueInfo item in cueList)
		{
			// Each name gets a leading bar, so cues a and b give "|a|b".
			cueNameList = cueNameList + "|" + item.name;
		}
		GameObject.Find("CriLab").GetComponent<UILabel>().text = cueNameList;
		Debug.Log("cueNameList:" + cueNameList);
	}

   public void DelCueSheet(string cueSheetName)
   {
       CriAtom.RemoveCueSheet(cueSheetName);
       foreach (CriAtomSource source in gameObject.GetComponents<CriAtomSource>())
           UnityEngine.Object.Destroy(source);
		// Removes this component as well, so no method here can be called on it afterwards.
		UnityEngine.Object.Destroy(this);

	}

   public void Stop()
   {
       atomSourceSe.Stop();
   }

    public void Pause()
    {
       atomSourceSe.Pause(true);
    }

        public void UnPause()
    {
       atomSourceSe.Pause(false);
    }
	public void SetVolume(float vol)
	{
		atomSourceSe.volume = vol;
	}


    public CriAtomExPlayback Play(string cueName)
    {
       return atomSourceSe.Play(cueName);
    }

    public void SetSelectorLabel(string selector, string label)
    {
		atomSourceSe.player.SetSelectorLabel(selector, label);
   }

}
