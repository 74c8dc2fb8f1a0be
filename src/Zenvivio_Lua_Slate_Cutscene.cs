/*
 * Exposes Slate.Cutscene to Lua scripts through SLua: every binding reads its arguments off the
 * Lua stack, calls or reads the matching Cutscene member, and reports back by the push-count
 * convention described on the first binding. Instance bindings take the Cutscene from stack index
 * 1 and their arguments from index 2 on, while the _s functions and the VERSION_NUMBER getter read
 * no instance. Overloaded members are resolved at call time by argument count or by matchType,
 * trying branches top to bottom and ending in a false flag with a message when none fits. None of
 * these functions reach Lua until reg is called on the Lua state, which fills the Slate.Cutscene
 * type table and then creates its metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class; each binding carries the
/// same attribute for its own method.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Slate_Cutscene : LuaObject {
	#region register
	/// <summary>
	/// Every binding in this class follows one return convention. The first pushed value is a
	/// success flag, followed by any result, and the int returned is how many values were pushed. A
	/// Lua caller never sees the flag: SLua takes it off. Failures from thrown exceptions go through
	/// error(l,e) and are not propagated as C# exceptions across the native boundary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetAffectedActors(IntPtr l) {
		// The whole body sits inside try, including the cast of checkSelf's result, so a self of
		// the wrong type throws InvalidCastException and ends in error(l,e) instead of leaving the
		// callback.
		try{
			// checkSelf reads the instance from stack index 1. Calling with dot syntax instead of
			// colon syntax from Lua leaves the wrong value there.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			// GetAffectedActors takes no arguments, so argc is never read and any extra Lua values
			// after self are ignored.
			var ret=self.GetAffectedActors();
			// Pushes the success flag before the result, so the function returns 2 values.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetKeyTimes(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			// Same shape as GetAffectedActors: one instance, no arguments, and the call's result
			// pushed after the flag, giving a return count of 2.
			var ret=self.GetKeyTimes();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Play(IntPtr l) {
		try{
			// lua_gettop counts every value on the stack, self included. cs:Play() gives argc 1,
			// cs:Play(2) gives argc 2 and cs:Play(0, 5, mode, fn, dir) gives argc 6; the branches
			// below test these counts.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				self.Play();
				// Methods without a result push only the flag and return 1.
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(float))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				float a1;
				checkType(l,2,out a1);
				self.Play(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(Action))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Action a1;
				checkDelegate(l,2,out a1);
				self.Play(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				float a1;
				checkType(l,2,out a1);
				Action a2;
				checkDelegate(l,3,out a2);
				self.Play(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==6){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				float a1;
				checkType(l,2,out a1);
				float a2;
				checkType(l,3,out a2);
				Slate.Cutscene.WrapMode a3;
				checkEnum(l,4,out a3);
				Action a4;
				checkDelegate(l,5,out a4);
				Slate.Cutscene.PlayingDirection a5;
				checkEnum(l,6,out a5);
				// Lua arguments map to the call in this order: start time, end time, wrap mode,
				// callback, direction. The callback comes before the direction, so scripts must
				// pass them in that order.
				self.Play(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// No overload matched. This reply returns false plus a message instead of throwing, and
			// SLua raises that as a Lua error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Play to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Stop(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			// argc 1 calls the parameterless Stop; argc 2 reads a StopMode from index 2 with
			// checkEnum. cs:Stop(mode, extra) has argc 3 and gets the failure reply.
			if(argc==1){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				self.Stop();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Cutscene.StopMode a1;
				checkEnum(l,2,out a1);
				self.Stop(a1);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Stop to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_PlayReverse(IntPtr l) {
		try{
			// PlayReverse accepts no arguments or exactly two floats. A single float,
			// cs:PlayReverse(2), gives argc 2, which has no branch, and ends in the failure reply.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				self.PlayReverse();
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				float a1;
				checkType(l,2,out a1);
				float a2;
				checkType(l,3,out a2);
				self.PlayReverse(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function PlayReverse to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Pause(IntPtr l) {
		try{
			// Pause, like Resume, SkipAll, Rewind and the other single-form bindings below, never
			// reads argc, so extra arguments after self are ignored rather than rejected.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.Pause();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Resume(IntPtr l) {
		try{
			// Resume takes no arguments and pushes only the flag; whether the cutscene was paused
			// before is not checked in this binding.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.Resume();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_SkipAll(IntPtr l) {
		try{
			// SkipAll is called with no arguments and nothing goes back to Lua beyond the flag.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.SkipAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Rewind(IntPtr l) {
		try{
			// Rewind and RewindNoUndo below are separate Cutscene methods bound with the same
			// shape; the script picks which one to call.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.Rewind();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_RewindNoUndo(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.RewindNoUndo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_SkipCurrentSection(IntPtr l) {
		try{
			// SkipCurrentSection is bound with no arguments and no result.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.SkipCurrentSection();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_JumpToSection(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			// A Section object is tested before a string because a name and a Section are distinct
			// Lua values. Each branch returns whatever JumpToSection returns as the second value.
			if(matchType(l,argc,2,typeof(Slate.Section))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Section a1;
				checkType(l,2,out a1);
				var ret=self.JumpToSection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(string))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				var ret=self.JumpToSection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// A call with no argument after self, or with a value that is neither a Section nor a
			// string, ends here.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function JumpToSection to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_PlayFromSection(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			// matchType also compares the number of values with the number of listed types, so a
			// one-value call takes one of the first two branches, and a three-value call such as
			// cs:PlayFromSection("Intro", mode, fn), argc 4, skips them and reaches the string,
			// WrapMode, Action branch.
			if(matchType(l,argc,2,typeof(Slate.Section))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Section a1;
				checkType(l,2,out a1);
				var ret=self.PlayFromSection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(string))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				var ret=self.PlayFromSection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(Slate.Section),typeof(Slate.Cutscene.WrapMode),typeof(Action))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Section a1;
				checkType(l,2,out a1);
				Slate.Cutscene.WrapMode a2;
				checkEnum(l,3,out a2);
				Action a3;
				checkDelegate(l,4,out a3);
				var ret=self.PlayFromSection(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(string),typeof(Slate.Cutscene.WrapMode),typeof(Action))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				Slate.Cutscene.WrapMode a2;
				checkEnum(l,3,out a2);
				Action a3;
				checkDelegate(l,4,out a3);
				var ret=self.PlayFromSection(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Two values after self, for example a name and a callback with no wrap mode, match
			// none of the four shapes and end here.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function PlayFromSection to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_PlaySection(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			// Same dispatch shape as PlayFromSection. A Section or a name at index 2, optionally
			// followed by a wrap mode and a callback.
			if(matchType(l,argc,2,typeof(Slate.Section))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Section a1;
				checkType(l,2,out a1);
				var ret=self.PlaySection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(string))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				var ret=self.PlaySection(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(Slate.Section),typeof(Slate.Cutscene.WrapMode),typeof(Action))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				Slate.Section a1;
				checkType(l,2,out a1);
				Slate.Cutscene.WrapMode a2;
				checkEnum(l,3,out a2);
				Action a3;
				checkDelegate(l,4,out a3);
				var ret=self.PlaySection(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(string),typeof(Slate.Cutscene.WrapMode),typeof(Action))){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				Slate.Cutscene.WrapMode a2;
				checkEnum(l,3,out a2);
				Action a3;
				checkDelegate(l,4,out a3);
				var ret=self.PlaySection(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached for the same unmatched shapes as in PlayFromSection, such as a name with
			// only a callback.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function PlaySection to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Sample(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			// argc 1 samples with no time argument; argc 2 reads a float from index 2, so
			// cs:Sample(1.5) calls Sample(1.5). Three or more values fall to the failure reply.
			if(argc==1){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				self.Sample();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
				float a1;
				checkType(l,2,out a1);
				self.Sample(a1);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Sample to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_ReSample(IntPtr l) {
		try{
			// ReSample takes no arguments here, unlike Sample, which also has a float form.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.ReSample();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Validate(IntPtr l) {
		try{
			// Validate is bound with no arguments, and only the flag is pushed; nothing from the
			// call is returned to Lua.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.Validate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_SendGlobalMessage(IntPtr l) {
		try{
			// Reads the message name from index 2 as a string and the payload from index 3 as a
			// plain object, so the payload's type is not checked in this binding.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			object a2;
			checkType(l,3,out a2);
			self.SendGlobalMessage(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_SetGroupActorOfName(IntPtr l) {
		try{
			// The name at index 2 and the GameObject at index 3 are passed straight to
			// SetGroupActorOfName; argc is not checked.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			UnityEngine.GameObject a2;
			checkType(l,3,out a2);
			self.SetGroupActorOfName(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetSectionByName(IntPtr l) {
		try{
			// Looks up by the string at index 2 and pushes whatever GetSectionByName returns as
			// the second value, with no check for a missing section here.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			var ret=self.GetSectionByName(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetSectionByUID(IntPtr l) {
		try{
			// Same shape as GetSectionByName, but the string at index 2 goes to GetSectionByUID.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			var ret=self.GetSectionByUID(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetSections(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			// GetSections, GetSectionNames and GetDefinedEventNames below take no arguments and
			// push their result after the flag.
			var ret=self.GetSections();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetSectionLength(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			// The section is named by the string at index 2; the value GetSectionLength returns is
			// the second pushed value.
			var ret=self.GetSectionLength(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetSectionNames(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			var ret=self.GetSectionNames();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_GetDefinedEventNames(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			var ret=self.GetDefinedEventNames();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_PreInitialize(IntPtr l) {
		try{
			// Scripts can call PreInitialize directly through this binding; it takes no arguments
			// and pushes only the flag.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			self.PreInitialize();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_RenderCutscene(IntPtr l) {
		try{
			// Reads three ints from indices 2, 3 and 4 and the callback from index 5, in the order
			// RenderCutscene receives them. argc is not read, so values past index 5 are ignored.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			int a3;
			checkType(l,4,out a3);
			// The delegate is built from a Lua function, so that function must stay valid until
			// the callback fires.
			Action<UnityEngine.Texture2D[]> a4;
			checkDelegate(l,5,out a4);
			self.RenderCutscene(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	/// <summary>
	/// This is the static Play. There is no self, so the section-free name sits at index 1, and
	/// argc counts only real arguments. With argc 1 only the name is passed. With argc 2 a callback
	/// follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Play_s(IntPtr l) {
		try{
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				string a1;
				// Arguments are read from index 1 because static bindings have no self slot.
				// Shifting this to 2 would read past the name.
				checkType(l,1,out a1);
				var ret=Slate.Cutscene.Play(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				string a1;
				checkType(l,1,out a1);
				Action a2;
				checkDelegate(l,2,out a2);
				var ret=Slate.Cutscene.Play(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// No values, or three or more values, reach this reply.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Play to call");
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_FindFromResources_s(IntPtr l) {
		try{
			string a1;
			// As in Play_s, the only argument is read from index 1 because there is no instance.
			checkType(l,1,out a1);
			var ret=Slate.Cutscene.FindFromResources(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_Find_s(IntPtr l) {
		try{
			string a1;
			// Find takes the same single string argument as FindFromResources, and its result is
			// pushed after the flag.
			checkType(l,1,out a1);
			var ret=Slate.Cutscene.Find(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_VERSION_NUMBER(IntPtr l) {
		try{
			// Reads the static VERSION_NUMBER and never reads any stack argument, so it works
			// whether or not a Cutscene is at index 1.
			pushValue(l,true);
			pushValue(l,Slate.Cutscene.VERSION_NUMBER);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_groups(IntPtr l) {
		try{
			// Pushes the groups list after the flag; set_groups below replaces the field as a
			// whole.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.groups);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_groups(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			System.Collections.Generic.List<Slate.CutsceneGroup> v;
			// The value at index 2 is converted to a List of CutsceneGroup and assigned to groups,
			// replacing the previous reference.
			checkType(l,2,out v);
			self.groups=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_groupsRoot(IntPtr l) {
		try{
			// groupsRoot has only this getter; reg registers it with a null setter.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.groupsRoot);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_updateMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// Enum properties are pushed with pushEnum as their int value, so scripts see numbers;
			// the matching setter reads the same number back with checkEnum.
			pushEnum(l,(int)self.updateMode);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_updateMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.UpdateMode v;
			// checkEnum reads index 2 into an UpdateMode before it is assigned.
			checkEnum(l,2,out v);
			self.updateMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_defaultWrapMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// Pushes defaultWrapMode as an int; it is the same WrapMode numbering that Play and
			// PlayFromSection read for their wrap mode arguments.
			pushEnum(l,(int)self.defaultWrapMode);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_defaultWrapMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.WrapMode v;
			checkEnum(l,2,out v);
			self.defaultWrapMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_defaultStopMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// defaultStopMode has the same StopMode type that Stop reads at index 2, so the
			// numbers are interchangeable.
			pushEnum(l,(int)self.defaultStopMode);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_defaultStopMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.StopMode v;
			checkEnum(l,2,out v);
			self.defaultStopMode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_explicitActiveLayers(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// explicitActiveLayers is pushed as a plain bool.
			pushValue(l,self.explicitActiveLayers);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_explicitActiveLayers(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			bool v;
			// Index 2 is read as a bool and assigned directly.
			checkType(l,2,out v);
			self.explicitActiveLayers=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_activeLayers(IntPtr l) {
		try{
			// The LayerMask is pushed as its int value, not as a LayerMask object. Scripts
			// therefore see a bit field number; for example, layers 0 and 3 give 1 + 8 = 9.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,(int)self.activeLayers);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_activeLayers(IntPtr l) {
		try{
			// The setter reads a LayerMask value type with checkValueType, so it does not take the
			// same int form that the getter returns unless the checker converts it.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			UnityEngine.LayerMask v;
			checkValueType(l,2,out v);
			self.activeLayers=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_directorGroup(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.directorGroup);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_cameraTrack(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cameraTrack);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_currentTime(IntPtr l) {
		try{
			// currentTime is pushed as a float; set_currentTime below assigns it.
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.currentTime);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_currentTime(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// Reads a float from index 2 and assigns currentTime with no range check in this
			// binding, so for example a value past length is passed on as is.
			checkType(l,2,out v);
			self.currentTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_length(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.length);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_length(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// length is set from a float at index 2 with no check against currentTime or the play
			// range here.
			checkType(l,2,out v);
			self.length=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_viewTimeMin(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.viewTimeMin);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_viewTimeMin(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// viewTimeMin and viewTimeMax are set independently; this binding does not check that
			// the minimum stays below the maximum.
			checkType(l,2,out v);
			self.viewTimeMin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_viewTimeMax(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.viewTimeMax);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_viewTimeMax(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.viewTimeMax=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_playTimeStart(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playTimeStart);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_playTimeStart(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// playTimeStart is assigned as read; it is not compared with playTimeEnd here.
			checkType(l,2,out v);
			self.playTimeStart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_playTimeEnd(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playTimeEnd);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_playTimeEnd(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// playTimeEnd is assigned as read, in any order relative to playTimeStart.
			checkType(l,2,out v);
			self.playTimeEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_playbackSpeed(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playbackSpeed);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_set_playbackSpeed(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			float v;
			// playbackSpeed takes any float, including zero or a negative value, with no check in
			// this binding.
			checkType(l,2,out v);
			self.playbackSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_directables(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// directables is read-only from Lua; the collection is pushed after the flag.
			pushValue(l,self.directables);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_isActive(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// isActive and isPaused below are read-only bools pushed after the flag.
			pushValue(l,self.isActive);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_isPaused(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isPaused);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_playingDirection(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// playingDirection has the PlayingDirection type that the six-argument Play reads at
			// index 6, pushed as its int value.
			pushEnum(l,(int)self.playingDirection);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_playingWrapMode(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// playingWrapMode has the same WrapMode type as defaultWrapMode and is pushed as an
			// int.
			pushEnum(l,(int)self.playingWrapMode);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_previousTime(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// previousTime is read-only and pushed as is.
			pushValue(l,self.previousTime);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Zenvivio_get_remainingTime(IntPtr l) {
		try{
			Slate.Cutscene self=(Slate.Cutscene)checkSelf(l);
			pushValue(l,true);
			// remainingTime is read-only from Lua; no value is computed in this binding.
			pushValue(l,self.remainingTime);
			return 2;
		}
		catch(Exception e) { 
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type table "Slate.Cutscene". Methods are added first, then properties. A
	/// property passes null for the setter when it is read-only from Lua.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute()]
	static public void reg(IntPtr l) {
		// getTypeTable opens the Slate.Cutscene table that every addMember call below fills, so it
		// has to come before them.
		getTypeTable(l,"Slate.Cutscene");
		// Method entries pass only the delegate, with no name string, unlike the property entries
		// further down.
		addMember(l,Zenvivio_GetAffectedActors);
		addMember(l,Zenvivio_GetKeyTimes);
		addMember(l,Zenvivio_Play);
		addMember(l,Zenvivio_Stop);
		addMember(l,Zenvivio_PlayReverse);
		addMember(l,Zenvivio_Pause);
		addMember(l,Zenvivio_Resume);
		addMember(l,Zenvivio_SkipAll);
		addMember(l,Zenvivio_Rewind);
		addMember(l,Zenvivio_RewindNoUndo);
		addMember(l,Zenvivio_SkipCurrentSection);
		addMember(l,Zenvivio_JumpToSection);
		addMember(l,Zenvivio_PlayFromSection);
		addMember(l,Zenvivio_PlaySection);
		addMember(l,Zenvivio_Sample);
		addMember(l,Zenvivio_ReSample);
		addMember(l,Zenvivio_Validate);
		addMember(l,Zenvivio_SendGlobalMessage);
		addMember(l,Zenvivio_SetGroupActorOfName);
		addMember(l,Zenvivio_GetSectionByName);
		addMember(l,Zenvivio_GetSectionByUID);
		addMember(l,Zenvivio_GetSections);
		addMember(l,Zenvivio_GetSectionLength);
		addMember(l,Zenvivio_GetSectionNames);
		addMember(l,Zenvivio_GetDefinedEventNames);
		addMember(l,Zenvivio_PreInitialize);
		addMember(l,Zenvivio_RenderCutscene);
		// The three _s functions are registered with the same addMember call as the instance
		// methods; what sets them apart is that they read no self.
		addMember(l,Zenvivio_Play_s);
		addMember(l,Zenvivio_FindFromResources_s);
		addMember(l,Zenvivio_Find_s);
		// The last argument is false only here, because VERSION_NUMBER is read from the type and
		// not from an instance. Its getter never calls checkSelf. Every other property passes
		// true.
		addMember(l,"VERSION_NUMBER",Zenvivio_get_VERSION_NUMBER,null,false);
		// true marks these as instance properties. Their getters call checkSelf, so they need a
		// Cutscene at index 1.
		addMember(l,"groups",Zenvivio_get_groups,Zenvivio_set_groups,true);
		addMember(l,"groupsRoot",Zenvivio_get_groupsRoot,null,true);
		addMember(l,"updateMode",Zenvivio_get_updateMode,Zenvivio_set_updateMode,true);
		addMember(l,"defaultWrapMode",Zenvivio_get_defaultWrapMode,Zenvivio_set_defaultWrapMode,true);
		addMember(l,"defaultStopMode",Zenvivio_get_defaultStopMode,Zenvivio_set_defaultStopMode,true);
		addMember(l,"explicitActiveLayers",Zenvivio_get_explicitActiveLayers,Zenvivio_set_explicitActiveLayers,true);
		// activeLayers has both a getter and a setter, but they use different Lua forms for the
		// value, as noted on the two bindings.
		addMember(l,"activeLayers",Zenvivio_get_activeLayers,Zenvivio_set_activeLayers,true);
		addMember(l,"directorGroup",Zenvivio_get_directorGroup,null,true);
		addMember(l,"cameraTrack",Zenvivio_get_cameraTrack,null,true);
		// currentTime, length and the time range entries below are writable from Lua through their
		// float setters.
		addMember(l,"currentTime",Zenvivio_get_currentTime,Zenvivio_set_currentTime,true);
		addMember(l,"length",Zenvivio_get_length,Zenvivio_set_length,true);
		addMember(l,"viewTimeMin",Zenvivio_get_viewTimeMin,Zenvivio_set_viewTimeMin,true);
		addMember(l,"viewTimeMax",Zenvivio_get_viewTimeMax,Zenvivio_set_viewTimeMax,true);
		addMember(l,"playTimeStart",Zenvivio_get_playTimeStart,Zenvivio_set_playTimeStart,true);
		addMember(l,"playTimeEnd",Zenvivio_get_playTimeEnd,Zenvivio_set_playTimeEnd,true);
		addMember(l,"playbackSpeed",Zenvivio_get_playbackSpeed,Zenvivio_set_playbackSpeed,true);
		// The read-only entries below have no setter, so assigning them from Lua is refused by the
		// binding, not by Cutscene.
		addMember(l,"directables",Zenvivio_get_directables,null,true);
		addMember(l,"isActive",Zenvivio_get_isActive,null,true);
		addMember(l,"isPaused",Zenvivio_get_isPaused,null,true);
		// playingDirection and playingWrapMode are getters only, so Lua can read the current
		// playback enums but cannot set them through this table.
		addMember(l,"playingDirection",Zenvivio_get_playingDirection,null,true);
		addMember(l,"playingWrapMode",Zenvivio_get_playingWrapMode,null,true);
		addMember(l,"previousTime",Zenvivio_get_previousTime,null,true);
		addMember(l,"remainingTime",Zenvivio_get_remainingTime,null,true);
		// Registers the metatable with UnityEngine.MonoBehaviour as the parent type, so members
		// not added above are looked up through the parent's bindings. Everything registered with
		// getTypeTable must be added before this call.
		createTypeMetatable(l,null, typeof(Slate.Cutscene),typeof(UnityEngine.MonoBehaviour));
	}
	#endregion
}
