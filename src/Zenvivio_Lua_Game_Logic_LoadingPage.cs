/*
 * Exposes Game.Logic.LoadingPage to Lua: page loading, progress, showing and hiding, background
 * toggles, release and failure reporting. It also binds two properties: InitCompleted can only be
 * written, and Panel can only be read. Progress and Show each stand for two C# overloads. Their
 * wrappers pick the overload by how many values are on the stack, because both names share one
 * registered function. Every path that succeeds pushes true first; an unmatched count pushes false
 * and a message; exceptions go to error.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_LoadingPage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Only a call with nothing after slot 1 creates a page; any argument makes
			// construction fail with false.
			if(argc==1){
				var o=new Game.Logic.LoadingPage();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"New object failed.");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LoadPage(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			self.LoadPage();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Progress(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Three slots means self, a string and a single, so Progress(string, float) is called.
			// For example, page:Progress("x", 0.5) gives argc 3. With argc 2, slot 2 is read as a
			// single and Progress(float) runs instead.
			if(argc==3){
				Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.Progress(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				self.Progress(a1);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as a call with no progress value, reaches here and returns
			// false plus the message, so two values go back to Lua.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Progress to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_EnterGame(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			System.Single a1;
			// EnterGame takes one single from slot 2. A non-numeric value makes checkType throw,
			// which is reported through error.
			checkType(l,2,out a1);
			self.EnterGame(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Hide(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			self.Hide();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_HideBg(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			self.HideBg();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ShowBg(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			self.ShowBg();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Show(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Show is chosen by count: argc 1 calls Show() and argc 2 calls Show(string) with slot
			// 2. A third argument matches neither branch and falls through to the failure message.
			if(argc==1){
				Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
				self.Show();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.Show(a1);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Show to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Release(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			self.Release();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LoadFail(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.LoadFail(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_InitCompleted(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			System.Action v;
			// checkDelegate reports how the Lua side assigned the delegate. 0 replaces
			// InitCompleted, 1 adds v to it, and 2 removes v. Any other op leaves the delegate
			// untouched but still returns true.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.InitCompleted=v;
			else if(op==1) self.InitCompleted+=v;
			else if(op==2) self.InitCompleted-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Panel(IntPtr l) {
		try {
			Game.Logic.LoadingPage self=(Game.Logic.LoadingPage)checkSelf(l);
			pushValue(l,true);
			// Panel is pushed after the success flag, so the getter returns 2 values, while
			// setters return 1.
			pushValue(l,self.Panel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.LoadingPage");
		addMember(l,Zenvivio_LoadPage);
		addMember(l,Zenvivio_Progress);
		addMember(l,Zenvivio_EnterGame);
		addMember(l,Zenvivio_Hide);
		addMember(l,Zenvivio_HideBg);
		addMember(l,Zenvivio_ShowBg);
		addMember(l,Zenvivio_Show);
		addMember(l,Zenvivio_Release);
		addMember(l,Zenvivio_LoadFail);
		// A null getter makes InitCompleted write-only from Lua. The final true registers it as an
		// instance member rather than a static one.
		addMember(l,"InitCompleted",null,Zenvivio_set_InitCompleted,true);
		// Panel has no setter, so Lua can read it but not assign it.
		addMember(l,"Panel",Zenvivio_get_Panel,null,true);
		createTypeMetatable(l,constructor, typeof(Game.Logic.LoadingPage));
	}
}
