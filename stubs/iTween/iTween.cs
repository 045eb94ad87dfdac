// Stand-in for iTween: a tween engine is not rebuilt. Hash makes the argument table, and MoveBy and
// RotateBy keep, as an iTween component on the GameObject, the tween that was asked for; nothing moves.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>The kind of tween asked for ("moveBy", "rotateBy") and its arguments.</summary>
    public string type;
    public Hashtable tweenArguments;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveBy(GameObject target, Hashtable args)
    {
        Launch(target, "moveBy", args);
    }

    public static void RotateBy(GameObject target, Hashtable args)
    {
        Launch(target, "rotateBy", args);
    }

    private static void Launch(GameObject target, string type, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.type = type;
        tween.tweenArguments = args;
    }
}
