/*
 * Tests the generated SLua bindings in new states: Vector3Int's constructor, methods, fields,
 * operators and indexer; type errors that surface as Lua errors; and delegate fields set from Lua.
 */
using Game.Logic;
using SLua;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class SLuaTests
{
    [Fact]
    public void Vector3IntBindingRunsMethodsFieldsOperatorsAndIndexers()
    {
        using (var s = new LuaState())
        {
            Zenvivio_Lua_UnityEngine_Vector3Int.reg(s.L);
            s["k"] = new Vector3Int(1, 2, 3);
            var r = (LuaTable)s.doString(@"
                local V = UnityEngine.Vector3Int
                local a = V(4, 5, 6)
                a:Set(7, 8, 9)
                a.y = 1
                a[2] = 3
                return { a + k, a == V(7, 1, 3), k * 2, a[0], V.Distance(V.zero, V(3, 4, 0)) }");
            // a starts at (7, 8, 9) after Set, then y = 1 and a[2] = 3 give (7, 1, 3); adding k
            // (1, 2, 3) gives (8, 3, 6).
            Assert.Equal(new Vector3Int(8, 3, 6), r[1]);
            Assert.Equal(true, r[2]);
            Assert.Equal(new Vector3Int(2, 4, 6), r[3]);
            // Index 0 is x, returned to C# as a double.
            Assert.Equal(7.0, r[4]);
            // From the origin to (3, 4, 0) is 5.
            Assert.Equal(5.0, r[5]);
        }
    }

    [Fact]
    public void WrongArgumentsBecomeLuaErrors()
    {
        using (var s = new LuaState())
        {
            Zenvivio_Lua_UnityEngine_Vector3Int.reg(s.L);
            var r = (LuaTable)s.doString(@"
                local V = UnityEngine.Vector3Int
                local ok1, e1 = pcall(V, 1, 'x', 3)
                local ok2, e2 = pcall(function() return V.one * 'x' end)
                return { ok1, e1, ok2, e2 }");
            Assert.Equal(false, r[1]);
            Assert.Contains("Int32 expected", (string)r[2]);
            Assert.Equal(false, r[3]);
            // A Vector3Int times a string matches no operator overload, so the binding raises a
            // Lua error.
            Assert.Contains("No matched override function op_Multiply", (string)r[4]);
        }
    }

    [Fact]
    public void DelegateSetterSetsAddsAndRemovesLuaHandlers()
    {
        using (var s = new LuaState())
        {
            Zenvivio_Lua_Game_Logic_WebRequestInfo.reg(s.L);
            var info = new WebRequestInfo();
            s["info"] = info;
            // f adds the length of its second argument. Plain assignment sets f, and the '+='
            // table adds it again, so one call with "ab" runs f twice: n = 2 + 2 = 4.
            s.doString("n = 0 f = function(h, a) n = n + #a end info.webSucceCallback = f info.webSucceCallback = {'+=', f}");
            info.webSucceCallback(null, "ab");
            Assert.Equal(4.0, s["n"]);
            // '-=' removes one copy of f, so the next call adds only 2, giving 6.
            s.doString("info.webSucceCallback = {'-=', f}");
            info.webSucceCallback(null, "ab");
            Assert.Equal(6.0, s["n"]);
        }
    }
}
