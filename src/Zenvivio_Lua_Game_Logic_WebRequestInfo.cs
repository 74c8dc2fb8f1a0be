/*
 * Exposes Game.Logic.WebRequestInfo to Lua through SLua. reg registers the type under its Lua
 * name, links each member name to a static getter and setter here, and attaches the constructor
 * through the metatable. Each accessor gets the instance from Lua argument 1 through checkSelf,
 * and each setter reads the new value from argument 2 and writes it straight into the object's
 * field. Any exception from casting, reading or assigning is caught and passed to error, so it
 * becomes a Lua error and does not escape into native code. The two callback members can be
 * written from Lua but not read, and they support adding and removing handlers as well as plain
 * assignment.
 */
using System;
using SLua;

/// <summary>
/// Preserve stops Unity's managed code stripping from removing these members when no C# code
/// references them directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_WebRequestInfo : LuaObject
{
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // getTypeTable opens the table that the addMember calls below fill in, and
        // createTypeMetatable completes the registration, so any new member belongs between them.
        getTypeTable(l,"Game.Logic.WebRequestInfo");
        addMember(l,"path",Zenvivio_get_path,Zenvivio_set_path,true);
        // Both callback members pass a null getter, so Lua can assign them but gets no value back
        // when reading them.
        addMember(l,"webSucceCallback",null,Zenvivio_set_webSucceCallback,true);
        addMember(l,"webFailCallback",null,Zenvivio_set_webFailCallback,true);
        addMember(l,"alertTxt",Zenvivio_get_alertTxt,Zenvivio_set_alertTxt,true);
        addMember(l,"tryCount",Zenvivio_get_tryCount,Zenvivio_set_tryCount,true);
        addMember(l,"timeout",Zenvivio_get_timeout,Zenvivio_set_timeout,true);
        addMember(l,"useRandom",Zenvivio_get_useRandom,Zenvivio_set_useRandom,true);
        addMember(l,"webRequest",Zenvivio_get_webRequest,Zenvivio_set_webRequest,true);
        addMember(l,"args",Zenvivio_get_args,Zenvivio_set_args,true);
        addMember(l,"isHttps",Zenvivio_get_isHttps,Zenvivio_set_isHttps,true);
        // The constructor passed here lets Lua create new instances by calling the type.
        createTypeMetatable(l,constructor, typeof(Game.Logic.WebRequestInfo));
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo o;
            o=new Game.Logic.WebRequestInfo();
            // Every successful call leads with true. A getter returns two values, the flag and the
            // field, and a setter returns only the flag. SLua takes the flag off, so a Lua caller
            // gets the field alone.
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            // The value returned by error is returned as this function's result count, the same
            // path every accessor below uses on failure.
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_path(IntPtr l) {
        try {
            // If argument 1 is not a WebRequestInfo, the cast throws and the catch block turns it
            // into a Lua error.
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.path);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_path(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.String v;
            // checkType converts Lua argument 2 to a string. A conversion failure throws before
            // the field is touched, so a bad value leaves the old path in place.
            checkType(l,2,out v);
            self.path=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_webSucceCallback(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.Action<UnityEngine.Networking.DownloadHandler,System.String> v;
            // checkDelegate returns an operation code along with the delegate. The branches below
            // treat 0 as replace, 1 as add and 2 as remove.
            int op=checkDelegate(l,2,out v);
            // With op 0 the whole invocation list is replaced, which drops any handlers added
            // earlier, including ones attached from C#. With op 1 two added handlers both run.
            // With op 2, removing a handler that is not in the list leaves it unchanged.
            if(op==0) self.webSucceCallback=v;
            else if(op==1) self.webSucceCallback+=v;
            else if(op==2) self.webSucceCallback-=v;
            // An op value other than 0, 1 or 2 matches no branch, so the callback stays as it was,
            // yet success is still reported.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_webFailCallback(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            // The failure callback takes a VersionAsset as its first parameter, unlike the
            // DownloadHandler of the success callback, so a Lua handler must expect that shape.
            System.Action<Game.Logic.VersionAsset, System.String> v;
            int op=checkDelegate(l,2,out v);
            // The same three operation codes apply here as for the success callback.
            if(op==0) self.webFailCallback=v;
            else if(op==1) self.webFailCallback+=v;
            else if(op==2) self.webFailCallback-=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_alertTxt(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.alertTxt);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_alertTxt(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.String v;
            // Like path, the alert text is stored as given, with no change on the way in.
            checkType(l,2,out v);
            self.alertTxt=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_tryCount(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.tryCount);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_tryCount(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.Int32 v;
            // The Lua number is read as an Int32. A value that cannot be converted throws, and
            // tryCount keeps its previous value.
            checkType(l,2,out v);
            self.tryCount=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_timeout(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.timeout);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_timeout(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.Int32 v;
            // timeout is read as an Int32 just like tryCount, and is stored with no range check,
            // so zero or negative values pass through unchanged.
            checkType(l,2,out v);
            self.timeout=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_useRandom(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.useRandom);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_useRandom(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.Boolean v;
            // The Lua value is read as a Boolean before it is assigned to useRandom.
            checkType(l,2,out v);
            self.useRandom=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_webRequest(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.webRequest);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_webRequest(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            UnityEngine.Networking.UnityWebRequest v;
            // The argument must convert to a UnityWebRequest. Otherwise checkType throws and the
            // stored request stays as it was.
            checkType(l,2,out v);
            // The old request reference is simply overwritten. Nothing here disposes or aborts the
            // previous request.
            self.webRequest=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_args(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.args);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_args(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.String v;
            // args is set like path and alertTxt: a string from argument 2, assigned without any
            // parsing.
            checkType(l,2,out v);
            self.args=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_get_isHttps(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.isHttps);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Zenvivio_set_isHttps(IntPtr l) {
        try {
            Game.Logic.WebRequestInfo self = (Game.Logic.WebRequestInfo)checkSelf(l);
            System.Boolean v;
            // isHttps is read as a Boolean, like useRandom, and failure leaves the old flag in
            // place.
            checkType(l,2,out v);
            self.isHttps=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
