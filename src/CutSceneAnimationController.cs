/*
 * Holds three serialized integers and relays named play requests to listeners: Play invokes onPlay
 * with the given string, and Clear removes the listeners added from script.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using Game;
using Game.Logic;
using LuaInterface;
using SLua;

[CustomLuaClassAttribute]
public class CutSceneAnimationController : MonoBehaviour
{
    [SerializeField]
    public int unitid;
    [SerializeField]
    public int sex;
    [SerializeField]
    public int classes;

    // 动画播放回调
    [CustomLuaClassAttribute]
    public class AnimationPlayEvent : UnityEvent<string>
    {
    }

    private AnimationPlayEvent m_OnPlay = new AnimationPlayEvent();
    
    public AnimationPlayEvent onPlay
    {
        get { return m_OnPlay; }
        set { m_OnPlay = value; }
    }

    public void Play(string name)
    {
        // Every current listener receives the same name before Play returns.
        m_OnPlay.Invoke(name);
    }

    public void Clear()
    {
        m_OnPlay.RemoveAllListeners();
    }
    
}
