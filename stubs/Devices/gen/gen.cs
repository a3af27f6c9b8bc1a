// Writes the plain members of the device stand-ins (the *.g.cs files) from the built device interfaces (MIRAVEL.Hardware.Interface):
// state for each property (a setter raises the matching change event), declared events, methods that answer the
// default. Members the hand-written half of a class declares or inherits are left out. Not part of the build; run regenerate.sh.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

static class Gen
{
    static Dictionary<string, HashSet<string>> NsTypes = new Dictionary<string, HashSet<string>>();
    static HashSet<string> Used = new HashSet<string>();
    static bool Render;
    static Dictionary<Type, string> Alias = new Dictionary<Type, string> {
        {typeof(int),"int"},{typeof(bool),"bool"},{typeof(string),"string"},{typeof(double),"double"},{typeof(float),"float"},
        {typeof(long),"long"},{typeof(short),"short"},{typeof(byte),"byte"},{typeof(uint),"uint"},{typeof(ushort),"ushort"},
        {typeof(ulong),"ulong"},{typeof(sbyte),"sbyte"},{typeof(char),"char"},{typeof(decimal),"decimal"},{typeof(object),"object"},{typeof(void),"void"}};

    static string N(Type t)
    {
        if (t.IsByRef) return N(t.GetElementType());
        if (t.IsArray) return N(t.GetElementType()) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
        if (t.IsGenericParameter) return t.Name;
        if (Alias.TryGetValue(t, out var a)) return a;
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>)) return N(t.GetGenericArguments()[0]) + "?";
        string name = t.Name; int tick = name.IndexOf('`'); if (tick >= 0) name = name.Substring(0, tick);
        var args = t.IsGenericType ? t.GetGenericArguments() : new Type[0];
        if (t.IsNested)
        {
            var outer = t.DeclaringType; int outerArgs = outer.IsGenericTypeDefinition ? outer.GetGenericArguments().Length : 0;
            var o = outerArgs > 0 ? outer.MakeGenericType(args.Take(outerArgs).ToArray()) : outer;
            return N(o) + "." + name + (args.Length > outerArgs ? "<" + string.Join(", ", args.Skip(outerArgs).Select(N)) + ">" : "");
        }
        var ns = t.Namespace ?? "";
        string simple = name + (args.Length > 0 ? "<" + string.Join(", ", args.Select(N)) + ">" : "");
        if (!Render) { Used.Add(ns); return simple; }
        string raw = t.Name;
        bool ambiguous = Used.Any(u => u != ns && NsTypes.TryGetValue(u, out var s) && s.Contains(raw)) || Used.Contains(name) || Used.Any(u => u.EndsWith("." + name));
        return ambiguous ? "global::" + (ns.Length > 0 ? ns + "." : "") + simple : simple;
    }

    static string Def(Type t)
    {
        if (t == typeof(void)) return null;
        if (t == typeof(string)) return "\"\"";
        if (t.IsArray) return "new " + N(t.GetElementType()) + "[0]";
        if (t.IsGenericType)
        {
            var d = t.GetGenericTypeDefinition(); var g = t.GetGenericArguments();
            if (d == typeof(IList<>) || d == typeof(List<>) || d == typeof(IEnumerable<>) || d == typeof(ICollection<>) || d == typeof(IReadOnlyList<>) || d == typeof(IReadOnlyCollection<>))
                return "new List<" + N(g[0]) + ">()";
            if (d == typeof(IDictionary<,>) || d == typeof(Dictionary<,>) || d == typeof(IReadOnlyDictionary<,>))
                return "new Dictionary<" + N(g[0]) + ", " + N(g[1]) + ">()";
        }
        return "default";
    }

    static string Params(ParameterInfo[] ps) => string.Join(", ", ps.Select(p =>
        (p.IsOut ? "out " : p.ParameterType.IsByRef ? "ref " : p.GetCustomAttributes(typeof(ParamArrayAttribute), false).Any() ? "params " : "") + N(p.ParameterType) + " " + Id(p.Name)));
    static string Id(string n) => new[] { "event", "object", "string", "params", "base", "class", "operator", "default", "checked", "lock", "out", "ref", "in", "value", "fixed" }.Contains(n) ? "@" + n : n;

    static string Constraints(Type[] gas)
    {
        var sb = new StringBuilder();
        foreach (var g in gas)
        {
            var c = new List<string>(); var at = g.GenericParameterAttributes;
            if ((at & GenericParameterAttributes.ReferenceTypeConstraint) != 0) c.Add("class");
            if ((at & GenericParameterAttributes.NotNullableValueTypeConstraint) != 0) c.Add("struct");
            c.AddRange(g.GetGenericParameterConstraints().Where(x => x != typeof(ValueType)).Select(N));
            if ((at & GenericParameterAttributes.DefaultConstructorConstraint) != 0 && (at & GenericParameterAttributes.NotNullableValueTypeConstraint) == 0) c.Add("new()");
            if (c.Count > 0) sb.Append(" where " + g.Name + " : " + string.Join(", ", c));
        }
        return sb.ToString();
    }

    static IEnumerable<Type> Closure(IEnumerable<Type> roots)
    {
        var seen = new List<Type>();
        foreach (var r in roots) foreach (var t in new[] { r }.Concat(r.GetInterfaces().OrderBy(x => x.FullName, StringComparer.Ordinal))) if (!seen.Contains(t)) seen.Add(t);
        return seen;
    }

    // The change events a setter raises: On{X}Changed, {X}Changed, On{X}StatusChanged ... (X also without a leading Is / trailing On).
    static string Raises(PropertyInfo p, List<EventInfo> events)
    {
        var bases = new List<string> { p.Name };
        if (p.Name.EndsWith("On") && p.Name.Length > 2) bases.Add(p.Name.Substring(0, p.Name.Length - 2));
        if (p.Name.StartsWith("Is") && p.Name.Length > 2 && char.IsUpper(p.Name[2])) bases.Add(p.Name.Substring(2));
        var names = new List<string> { "OnIs" + p.Name + "Changed" };
        foreach (var b in bases) names.AddRange(new[] { "On" + b + "Changed", b + "Changed", "On" + b + "StatusChanged", "On" + b + "StateChanged", b + "StatusChanged", "On" + b });
        var sb = new StringBuilder(); var done = new HashSet<string>();
        foreach (var n in names)
        {
            var e = events.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase));
            if (e == null || !done.Add(e.Name)) continue;
            var ps = e.EventHandlerType.GetMethod("Invoke").GetParameters();
            string args = null;
            if (ps.Length == 0) args = "";
            else if (ps.Length == 1 && ps[0].ParameterType == p.PropertyType) args = "value";
            else if (ps.Length == 2 && ps[0].ParameterType == typeof(object) && ps[1].ParameterType == typeof(EventArgs)) args = "this, EventArgs.Empty";
            else if (ps.Length == 2 && ps[0].ParameterType == typeof(object) && ps[1].ParameterType == p.PropertyType) args = "this, value";
            if (args == null) continue;
            if (args.Contains("EventArgs")) N(typeof(EventArgs));
            sb.Append(" " + e.Name + "?.Invoke(" + args + ");");
        }
        return sb.ToString();
    }

    // The hand-written half of the class: from its declaration to the next class declared in the file.
    static string ClassBlock(string text, string cls)
    {
        var m = Regex.Match(text, @"\bclass\s+" + cls + @"\b");
        if (!m.Success) return text;
        var next = Regex.Match(text.Substring(m.Index + m.Length), @"\n\s*(public|internal)\s+(partial\s+)?(class|struct|interface)\s");
        return next.Success ? text.Substring(m.Index, m.Length + next.Index) : text.Substring(m.Index);
    }

    static int Main(string[] args)
    {
        // gen.exe out.cs namespace class "comment" handfile iface...
        string outFile = args[0], nsName = args[1], cls = args[2], comment = args[3], hand = args[4];
        var dir = Environment.GetEnvironmentVariable("HW_BIN") ?? "../../MIRAVEL.Hardware.Interface/bin/Debug/";
        var asms = new List<Assembly> { typeof(object).Assembly, typeof(Uri).Assembly, typeof(Enumerable).Assembly };
        foreach (var f in Directory.GetFiles(dir, "*.dll")) try { asms.Add(Assembly.LoadFrom(f)); } catch { }
        foreach (var r in new[] { "System.Drawing", "System.Windows.Forms" }) asms.Add(Assembly.Load(r + ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=" + (r == "System.Drawing" ? "b03f5f7f11d50a3a" : "b77a5c561934e089")));
        foreach (var a in asms) { Type[] ts; try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
            foreach (var t in ts) if (t.IsPublic) { var ns = t.Namespace ?? ""; if (!NsTypes.ContainsKey(ns)) NsTypes[ns] = new HashSet<string>(); NsTypes[ns].Add(t.Name); } }
        Func<string, Type> Find = n => asms.Select(a => a.GetType(n)).FirstOrDefault(x => x != null) ?? asms.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } }).FirstOrDefault(x => x.IsInterface && x.Name == n) ?? throw new Exception("no type " + n);
        var roots = args.Skip(5).Select(Find).ToList();
        var skip = new HashSet<string>();
        if (hand != "-" && File.Exists(hand))
            foreach (var line in ClassBlock(File.ReadAllText(hand), cls).Split('\n'))
            {
                var m = Regex.Match(line, @"^\s*public\s+(?:(?:virtual|override|static|readonly)\s+)*(?:event\s+)?[\w<>\[\],.?]+(?:\s*<[^>]*>)?\s+(\w+)\b");
                if (m.Success) skip.Add(m.Groups[1].Value);
                foreach (Match x in Regex.Matches(line, @"\bI\w+(?:<[^>]*>)?\.(\w+)\s*(?:\(|\{|=>|<)")) skip.Add(x.Groups[1].Value);
                m = Regex.Match(line, @"^\s*public\s+[\w<>\[\],.?]+\s+this\s*\["); if (m.Success) skip.Add("Item");
            }
        // Members the hand-written half inherits from its base class (a class of the built assemblies) are left out too.
        string baseName = hand != "-" && File.Exists(hand) ? Regex.Match(ClassBlock(File.ReadAllText(hand), cls), @"^class\s+\w+\s*:\s*(\w+)").Groups[1].Value : "";
        foreach (var b in asms.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } }).Where(x => x.IsClass && x.Name == baseName))
            foreach (var mi in b.GetMembers()) skip.Add(mi.Name);
        var body = new List<string>();
        for (int pass = 0; pass < 2; pass++)
        {
            Render = pass == 1; body.Clear();
            var names = new Dictionary<string, string>(); // name -> signature of the implicit member
            var allEvents = Closure(roots).SelectMany(x => x.GetEvents()).GroupBy(e => e.Name).Select(g => g.First()).Where(e => !skip.Contains(e.Name) || true).ToList();
            foreach (var it in Closure(roots))
            {
                string iname = N(it);
                foreach (var p in it.GetProperties())
                {
                    if (skip.Contains(p.Name)) continue;
                    var ix = p.GetIndexParameters();
                    string key = "P:" + p.Name + "(" + string.Join(",", ix.Select(x => x.ParameterType.FullName)) + ")", sig = key + ":" + p.PropertyType;
                    string t = N(p.PropertyType);
                    if (names.TryGetValue(ix.Length > 0 ? key : p.Name, out var s)) { if (s == sig) continue;
                        var acc = (p.CanRead ? " get => " + Def(p.PropertyType) + ";" : "") + (p.CanWrite ? " set { }" : "");
                        body.Add(ix.Length > 0 ? $"{t} {iname}.this[{Params(ix)}] {{{acc} }}" : $"{t} {iname}.{p.Name} {{{acc} }}"); continue; }
                    names[ix.Length > 0 ? key : p.Name] = sig;
                    if (ix.Length > 0) body.Add($"public {t} this[{Params(ix)}] {{ get => {Def(p.PropertyType)}; set {{ }} }}");
                    else
                    {
                        var d = Def(p.PropertyType); var raise = Raises(p, allEvents);
                        if (raise.Length == 0) body.Add($"public {t} {p.Name} {{ get; set; }}" + (d != "default" ? " = " + d + ";" : ""));
                        else body.Add($"private {t} m_{p.Name}" + (d != "default" ? " = " + d : "") + $"; public {t} {p.Name} {{ get => m_{p.Name}; set {{ if (Dev.Set(ref m_{p.Name}, value)) {{{raise} }} }} }}");
                    }
                }
                foreach (var e in it.GetEvents())
                {
                    if (skip.Contains(e.Name)) continue;
                    string sig = "E:" + e.EventHandlerType, t = N(e.EventHandlerType);
                    if (names.TryGetValue(e.Name, out var s)) { if (s != sig) body.Add($"event {t} {iname}.{e.Name} {{ add {{ }} remove {{ }} }}"); continue; }
                    names[e.Name] = sig; body.Add($"public event {t} {e.Name};");
                }
                foreach (var m in it.GetMethods().Where(x => !x.IsSpecialName))
                {
                    if (skip.Contains(m.Name)) continue;
                    var ps = m.GetParameters(); var gas = m.IsGenericMethod ? m.GetGenericArguments() : new Type[0];
                    string key = "M:" + m.Name + "`" + gas.Length + "(" + string.Join(",", ps.Select(x => (x.ParameterType.IsByRef ? "&" : "") + (x.ParameterType.IsGenericParameter ? "!" + x.ParameterType.GenericParameterPosition : x.ParameterType.ToString()))) + ")";
                    string sig = key + ":" + (m.ReturnType.IsGenericParameter ? "!!" : m.ReturnType.ToString());
                    string gen = gas.Length > 0 ? "<" + string.Join(", ", gas.Select(g => g.Name)) + ">" : "";
                    var outs = string.Concat(ps.Where(x => x.IsOut).Select(x => " " + Id(x.Name) + " = default;"));
                    var def = Def(m.ReturnType);
                    string impl = def == null ? "{" + outs + " }" : outs.Length > 0 ? "{" + outs + " return " + def + "; }" : "=> " + def + ";";
                    bool clash = names.TryGetValue(key, out var s);
                    if (clash && s == sig) continue;
                    if (clash || names.ContainsKey(m.Name) && !names[m.Name].StartsWith("M")) { body.Add($"{N(m.ReturnType)} {iname}.{m.Name}{gen}({Params(ps)}) {impl}"); continue; }
                    names[key] = sig; names[m.Name] = "M";
                    body.Add($"public {N(m.ReturnType)} {m.Name}{gen}({Params(ps)}){Constraints(gas)} {impl}");
                }
            }
            if (pass == 0) foreach (var r in roots) N(r);
        }
        if (outFile == "-") { Console.WriteLine(string.Join("\n", body)); Console.Error.WriteLine(body.Count + " members"); return 0; }
        var sb = new StringBuilder();
        sb.AppendLine("// " + comment);
        sb.AppendLine("// Plain members (state, declared events, methods that answer the default) of the interfaces that the hand-written half leaves.");
        sb.AppendLine("#pragma warning disable 67");
        sb.AppendLine("namespace " + nsName);
        sb.AppendLine("{");
        foreach (var u in Used.Where(u => u.Length > 0).OrderBy(u => u.StartsWith("System") ? "0" + u : u)) sb.AppendLine("    using " + u + ";");
        sb.AppendLine();
        sb.AppendLine("    public partial class " + cls + " : " + string.Join(", ", roots.Select(N)));
        sb.AppendLine("    {");
        foreach (var l in body) sb.AppendLine("        " + l);
        sb.AppendLine("    }");
        sb.AppendLine("}");
        File.WriteAllText(outFile, sb.ToString());
        Console.Error.WriteLine(outFile + ": " + body.Count + " members");
        return 0;
    }
}
