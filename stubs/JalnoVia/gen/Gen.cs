// Generator for the CAM host stand-in (stubs/JalnoVia). It reads the SDK sources (projects/JalnoVia)
// and the hand-written stand-in files, finds every call of a native entry point that has
// no body (APIPINVOKE.X in each SWIG namespace, the gc_* natives of GCAPI, InternalAPI.gci_*),
// infers each one's signature from its call sites and writes a member for it whose body goes to
// the stand-in's object table (HostObjects). Members already written by hand are left alone.
// Run: dotnet run --project stubs/JalnoVia/gen --artifacts-path /tmp/jvgen -- <repo root>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

class Param
{
    public string Type;
    public string Name;
    public RefKind Ref;
}

class Site
{
    public string Ns, Owner, Name, Ret, Expect;
    public List<Param> Params;
    public string Key => Name + "(" + string.Join(",", Params.Select(p => p.Ref + " " + p.Type)) + ")";
}

static class Gen
{
    static readonly SymbolDisplayFormat Fmt = SymbolDisplayFormat.FullyQualifiedFormat
        .WithMiscellaneousOptions(SymbolDisplayMiscellaneousOptions.UseSpecialTypes);

    static int Main(string[] args)
    {
        string root = args.Length > 0 ? args[0] : ".";
        string refDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"),
            ".nuget/packages/microsoft.netframework.referenceassemblies.net48/1.0.3/build/.NETFramework/v4.8");
        var dirs = new[] { "projects/JalnoVia", "stubs/JalnoVia" };
        var files = dirs.SelectMany(d => Directory.GetFiles(Path.Combine(root, d), "*.cs", SearchOption.AllDirectories))
            .Where(f => !f.EndsWith(".g.cs") && !f.Contains("/gen/") && !f.Contains("/obj/") && !f.Contains("/bin/")).ToList();
        var opts = new CSharpParseOptions(LanguageVersion.Latest);
        var trees = files.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), opts, f)).ToList();
        var refs = Directory.GetFiles(refDir, "*.dll").Concat(Directory.GetFiles(Path.Combine(refDir, "Facades"), "*.dll"))
            .Select(f => MetadataReference.CreateFromFile(f)).ToList();
        var comp = CSharpCompilation.Create("JalnoVia", trees, refs,
            new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true));

        var sites = new List<Site>();
        foreach (var tree in trees)
        {
            var model = comp.GetSemanticModel(tree);
            foreach (var inv in tree.GetRoot().DescendantNodes().OfType<InvocationExpressionSyntax>())
            {
                string owner = null, name = null;
                if (inv.Expression is MemberAccessExpressionSyntax ma && ma.Expression is IdentifierNameSyntax id)
                {
                    if (id.Identifier.Text == "APIPINVOKE" || id.Identifier.Text == "InternalAPI"
                        || (id.Identifier.Text == "GCAPI" && ma.Name.Identifier.Text.StartsWith("gc")))
                    {
                        owner = id.Identifier.Text;
                        name = ma.Name.Identifier.Text;
                    }
                }
                else if (inv.Expression is IdentifierNameSyntax sn && sn.Identifier.Text.StartsWith("gc")
                    && inv.Ancestors().OfType<ClassDeclarationSyntax>().Any(c => c.Identifier.Text == "GCAPI"))
                {
                    owner = "GCAPI";
                    name = sn.Identifier.Text;
                }
                if (owner == null)
                    continue;
                var si = model.GetSymbolInfo(inv);
                if (si.Symbol != null)
                    continue;
                string ns = owner == "APIPINVOKE" ? Namespace(inv) : "JalnoVia";
                var site = new Site { Ns = ns, Owner = owner, Name = name, Params = new List<Param>() };
                int i = 0;
                foreach (var a in inv.ArgumentList.Arguments)
                {
                    var p = new Param { Ref = RefKind.None, Name = ParamName(a.Expression, i) };
                    if (a.RefKindKeyword.IsKind(SyntaxKind.RefKeyword)) p.Ref = RefKind.Ref;
                    if (a.RefKindKeyword.IsKind(SyntaxKind.OutKeyword)) p.Ref = RefKind.Out;
                    ITypeSymbol t;
                    if (a.Expression is DeclarationExpressionSyntax de)
                        t = model.GetTypeInfo(de.Type).Type;
                    else
                        t = model.GetTypeInfo(a.Expression).Type;
                    p.Type = TypeName(t, a.Expression);
                    if (owner == "APIPINVOKE" && p.Type.StartsWith("global::") && t is INamedTypeSymbol nt && nt.TypeKind == TypeKind.Enum)
                        p.Type = "int";
                    site.Params.Add(p);
                    i++;
                }
                site.Ret = ReturnType(inv, model, out site.Expect);
                if (owner == "APIPINVOKE" && site.Ret != "void" && site.Ret.StartsWith("global::JalnoVia.") && !site.Ret.Contains("GCAPI"))
                {
                    // an enum read back through a cast is an int on the native side
                    var rt = comp.GetTypeByMetadataName(site.Ret.Substring(8));
                    if (rt != null && rt.TypeKind == TypeKind.Enum) site.Ret = "int";
                }
                sites.Add(site);
            }
        }

        // one member per distinct signature; unknown types from one site are filled by another
        var members = new Dictionary<string, Site>();
        // sites of one name and arity whose known parameter types differ are separate overloads
        var groups = new List<List<Site>>();
        foreach (var g0 in sites.GroupBy(s => s.Ns + "|" + s.Owner + "|" + s.Name + "|" + s.Params.Count))
        {
            var subs = new List<List<Site>>();
            foreach (var s in g0.OrderBy(x => x.Params.Count(p => p.Type == "object" || p.Type == "null")))
            {
                var home = subs.FirstOrDefault(sub => Enumerable.Range(0, s.Params.Count).All(k =>
                    Wild(s.Params[k].Type) || Wild(sub[0].Params[k].Type) || (s.Params[k].Type == sub[0].Params[k].Type && s.Params[k].Ref == sub[0].Params[k].Ref)));
                if (home == null) subs.Add(new List<Site> { s }); else home.Add(s);
            }
            groups.AddRange(subs);
        }
        foreach (var g in groups)
        {
            var first = g.First();
            var merged = new Site { Ns = first.Ns, Owner = first.Owner, Name = first.Name, Params = new List<Param>() };
            for (int k = 0; k < first.Params.Count; k++)
            {
                var cands = g.Select(s => s.Params[k]).ToList();
                var best = cands.FirstOrDefault(p => p.Type != "object" && p.Type != "null") ?? cands[0];
                var named = cands.FirstOrDefault(p => !p.Name.StartsWith("arg")) ?? best;
                merged.Params.Add(new Param { Type = best.Type == "null" ? "string" : best.Type, Ref = best.Ref, Name = named.Name });
            }
            merged.Ret = g.Select(s => s.Ret).FirstOrDefault(r => r != "object" && r != "void") ?? g.Select(s => s.Ret).FirstOrDefault(r => r == "void") ?? "object";
            merged.Expect = g.Select(s => s.Expect).FirstOrDefault(e => e != null);
            // distinct parameter names
            var seen = new HashSet<string>();
            for (int k = 0; k < merged.Params.Count; k++)
            {
                var n = merged.Params[k].Name;
                if (!seen.Add(n)) { n = n + k; merged.Params[k].Name = n; seen.Add(n); }
            }
            members[merged.Ns + "|" + merged.Owner + "|" + merged.Key] = merged;
        }

        var classNames = comp.GetSymbolsWithName(_ => true, SymbolFilter.Type).OfType<INamedTypeSymbol>()
            .GroupBy(t => t.ContainingNamespace.ToDisplayString()).ToDictionary(g => g.Key, g => new HashSet<string>(g.Select(t => t.Name)));

        foreach (var g in members.Values.GroupBy(m => m.Ns + "|" + m.Owner))
        {
            var ns = g.First().Ns;
            var owner = g.First().Owner;
            var sb = new StringBuilder();
            sb.AppendLine("// Generated by stubs/JalnoVia/gen from the call sites; do not edit: hand-written members go in the");
            sb.AppendLine("// stand-in's own files and the generator then leaves them out.");
            sb.AppendLine("// Stands in for the CAM host's native entry points: every value is kept in HostObjects.");
            sb.AppendLine("namespace " + ns + " {");
            sb.AppendLine();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.Runtime.InteropServices;");
            sb.AppendLine("using JalnoVia.StandIn;");
            sb.AppendLine();
            string mod = owner == "GCAPI" ? "public static partial class GCAPI" : "internal partial class " + owner;
            sb.AppendLine(mod + " {");
            var known = classNames.TryGetValue(ns, out var cn) ? cn : new HashSet<string>();
            foreach (var m in g.OrderBy(m => m.Name, StringComparer.Ordinal).ThenBy(m => m.Params.Count))
            {
                sb.Append("  public static " + m.Ret + " " + m.Name + "(");
                sb.Append(string.Join(", ", m.Params.Select(p => (p.Ref == RefKind.Ref ? "ref " : p.Ref == RefKind.Out ? "out " : "") + p.Type + " " + p.Name)));
                sb.AppendLine(") {");
                foreach (var line in Body(m, known))
                    sb.AppendLine("    " + line);
                sb.AppendLine("  }");
                sb.AppendLine();
            }
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine("}");
            string dir = Path.Combine(root, "stubs/JalnoVia", ns == "JalnoVia" ? "GCAPI" : ns.Substring("JalnoVia.".Length));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, owner + ".g.cs");
            File.WriteAllText(file, sb.ToString());
            Console.WriteLine(file + ": " + g.Count() + " members");
        }
        return 0;
    }

    static bool Wild(string t) => t == "object" || t == "null";

    static string Namespace(SyntaxNode n)
    {
        var parts = n.Ancestors().OfType<BaseNamespaceDeclarationSyntax>().Reverse().Select(d => d.Name.ToString());
        return string.Join(".", parts);
    }

    static string ParamName(ExpressionSyntax e, int i)
    {
        while (true)
        {
            if (e is CastExpressionSyntax c) { e = c.Expression; continue; }
            if (e is ParenthesizedExpressionSyntax p) { e = p.Expression; continue; }
            break;
        }
        string n = null;
        if (e is IdentifierNameSyntax id) n = id.Identifier.Text;
        else if (e is InvocationExpressionSyntax inv && inv.Expression is MemberAccessExpressionSyntax ma && ma.Name.Identifier.Text == "getCPtr"
            && inv.ArgumentList.Arguments.Count == 1 && inv.ArgumentList.Arguments[0].Expression is IdentifierNameSyntax a)
            n = a.Identifier.Text;
        else if (e is MemberAccessExpressionSyntax m && m.Name.Identifier.Text == "Handle" && m.Expression is IdentifierNameSyntax h) n = h.Identifier.Text;
        else if (e is MemberAccessExpressionSyntax t && t.Expression is ThisExpressionSyntax) n = t.Name.Identifier.Text;
        else if (e is DeclarationExpressionSyntax de && de.Designation is SingleVariableDesignationSyntax sv) n = sv.Identifier.Text;
        if (n == null) return "arg" + i;
        if (n == "swigCPtr" || n == "cPtr") return "self";
        if (SyntaxFacts.GetKeywordKind(n) != SyntaxKind.None) n = "@" + n;
        return n;
    }

    static string TypeName(ITypeSymbol t, ExpressionSyntax e)
    {
        if (e.IsKind(SyntaxKind.NullLiteralExpression)) return "null";
        if (t == null || t.TypeKind == TypeKind.Error) return "object";
        if (t.SpecialType == SpecialType.System_IntPtr) return "global::System.IntPtr";
        return t.ToDisplayString(Fmt);
    }

    static string ReturnType(InvocationExpressionSyntax inv, SemanticModel model, out string expect)
    {
        expect = null;
        SyntaxNode node = inv;
        SyntaxNode parent = node.Parent;
        while (parent is ParenthesizedExpressionSyntax) { node = parent; parent = parent.Parent; }
        switch (parent)
        {
            case ExpressionStatementSyntax _:
                return "void";
            case CastExpressionSyntax c:
                return TypeName(model.GetTypeInfo(c.Type).Type, c);
            case PrefixUnaryExpressionSyntax pu when pu.IsKind(SyntaxKind.LogicalNotExpression):
                return "bool";
            case IfStatementSyntax _:
            case WhileStatementSyntax _:
                return "bool";
            case BinaryExpressionSyntax b when b.IsKind(SyntaxKind.LogicalAndExpression) || b.IsKind(SyntaxKind.LogicalOrExpression):
                return "bool";
            case BinaryExpressionSyntax b:
                {
                    var other = b.Left == node ? b.Right : b.Left;
                    var t = model.GetTypeInfo(other).Type;
                    if (other.IsKind(SyntaxKind.NumericLiteralExpression)) return "int";
                    return TypeName(t, other);
                }
            case ArgumentSyntax a:
                {
                    var call = a.Parent?.Parent;
                    int ix = ((ArgumentListSyntax)a.Parent).Arguments.IndexOf(a);
                    if (call is InvocationExpressionSyntax oi)
                    {
                        if (oi.Expression is MemberAccessExpressionSyntax om && om.Expression is IdentifierNameSyntax oid && oid.Identifier.Text == "APIPINVOKE")
                        {
                            var fn = om.Name.Identifier.Text;
                            if (fn == "gc_InstantiateConcreteToolObject") expect = "GC_LantalinTool";
                            if (fn == "gc_InstantiateConcreteShankObject") expect = "GC_MillShank";
                            if (fn == "gc_InstantiateConcreteOptionsObject") expect = "GC_MillOptions";
                            return "global::System.IntPtr";
                        }
                        if (oi.Expression.ToString().EndsWith("PtrToStringUni")) { expect = "string"; return "global::System.IntPtr"; }
                        if (oi.Expression.ToString().EndsWith("PtrToStringAnsi")) { expect = "ansi"; return "global::System.IntPtr"; }
                    }
                    if (call is ObjectCreationExpressionSyntax oc)
                        expect = model.GetTypeInfo(oc).Type?.Name;
                    var si = model.GetSymbolInfo(call);
                    var cands = si.Symbol != null ? new[] { si.Symbol } : si.CandidateSymbols.ToArray();
                    foreach (var s in cands.OfType<IMethodSymbol>())
                        if (s.Parameters.Length > ix)
                            return TypeName(s.Parameters[ix].Type, a.Expression);
                    return "object";
                }
            case ReturnStatementSyntax _:
            case ArrowExpressionClauseSyntax _:
                {
                    var m = parent.Ancestors().FirstOrDefault(x => x is MethodDeclarationSyntax || x is AccessorDeclarationSyntax
                        || x is PropertyDeclarationSyntax || x is LambdaExpressionSyntax || x is LocalFunctionStatementSyntax);
                    if (m is MethodDeclarationSyntax md) return TypeName(model.GetTypeInfo(md.ReturnType).Type, md.ReturnType);
                    if (m is LocalFunctionStatementSyntax lf) return TypeName(model.GetTypeInfo(lf.ReturnType).Type, lf.ReturnType);
                    if (m is AccessorDeclarationSyntax acc && acc.Parent?.Parent is BasePropertyDeclarationSyntax pd)
                        return TypeName(model.GetTypeInfo(pd.Type).Type, pd.Type);
                    if (m is PropertyDeclarationSyntax pds) return TypeName(model.GetTypeInfo(pds.Type).Type, pds.Type);
                    return "object";
                }
            case EqualsValueClauseSyntax ev when ev.Parent is VariableDeclaratorSyntax vd && vd.Parent is VariableDeclarationSyntax vdecl:
                {
                    var t = model.GetTypeInfo(vdecl.Type).Type;
                    if (vdecl.Type.IsVar) return "object";
                    var tn = TypeName(t, vdecl.Type);
                    if (tn == "global::System.IntPtr")
                    {
                        // IntPtr cPtr = ...; new X(cPtr, false)
                        var body = vd.Ancestors().OfType<BlockSyntax>().FirstOrDefault();
                        var use = body?.DescendantNodes().OfType<ObjectCreationExpressionSyntax>()
                            .FirstOrDefault(o => o.ArgumentList != null && o.ArgumentList.Arguments.Count > 0 && o.ArgumentList.Arguments[0].ToString() == vd.Identifier.Text);
                        if (use != null) expect = model.GetTypeInfo(use).Type?.Name;
                        var str = body?.DescendantNodes().OfType<InvocationExpressionSyntax>()
                            .FirstOrDefault(o => o.Expression.ToString().EndsWith("PtrToStringUni") && o.ArgumentList.Arguments.Count > 0 && o.ArgumentList.Arguments[0].ToString() == vd.Identifier.Text);
                        if (str != null) expect = "string";
                    }
                    return tn;
                }
            case EqualsValueClauseSyntax ev2 when ev2.Parent is PropertyDeclarationSyntax pp:
                return TypeName(model.GetTypeInfo(pp.Type).Type, pp.Type);
            case EqualsValueClauseSyntax ev3 when ev3.Parent is ParameterSyntax ps:
                return TypeName(model.GetTypeInfo(ps.Type).Type, ps.Type);
            case AssignmentExpressionSyntax asg when asg.Right == node:
                return TypeName(model.GetTypeInfo(asg.Left).Type, asg.Left);
            case ConditionalExpressionSyntax ce when ce.Condition == node:
                return "bool";
            case InterpolationSyntax _:
                return "string";
            case MemberAccessExpressionSyntax _:
                return "object";
        }
        var ct = model.GetTypeInfo(inv).ConvertedType;
        if (ct != null && ct.TypeKind != TypeKind.Error) return TypeName(ct, inv);
        return "object";
    }

    // ---- bodies --------------------------------------------------------------------------------

    static string Q(string s) => "\"" + s + "\"";

    static string Default(string t) => t == "void" ? null : t == "string" ? "\"\"" : "default(" + t + ")";

    static IEnumerable<string> Body(Site m, HashSet<string> classes)
    {
        string name = System.Text.RegularExpressions.Regex.Replace(m.Name, "__SWIG_[0-9]+$", "");
        var ps = m.Params;
        bool hasSelf = ps.Count > 0 && ps[0].Type == "global::System.Runtime.InteropServices.HandleRef";
        string self = hasSelf ? ps[0].Name : "HostObjects.Global";
        var rest = hasSelf ? ps.Skip(1).ToList() : ps.ToList();

        if (m.Owner == "APIPINVOKE")
        {
            if (name.StartsWith("new_"))
            {
                string cls = name.Substring(4);
                if (ps.Count == 1 && hasSelf)
                {
                    yield return "return HostObjects.Copy(" + ps[0].Name + ", " + Q(cls) + ");";
                    yield break;
                }
                yield return "return HostObjects.New(" + Q(cls) + string.Concat(ps.Select(p => ", " + Q(p.Name.TrimStart('@')) + ", " + Arg(p))) + ");";
                yield break;
            }
            if (name.StartsWith("delete_"))
            {
                yield return "HostObjects.Delete(" + ps[0].Name + ");";
                yield break;
            }
            if (name.EndsWith("_SWIGUpcast") || name.EndsWith("_GetInterfaceCPtr") || name.EndsWith("SWIGSmartPtrUpcast"))
            {
                yield return "return " + ps[0].Name + ";";
                yield break;
            }
            string cls2 = classes.Where(c => name.StartsWith(c + "_")).OrderByDescending(c => c.Length).FirstOrDefault();
            string member = cls2 != null ? name.Substring(cls2.Length + 1) : name;
            if (member == "type_get" && ps.Count == 0)
            {
                yield return "return HostTypes.Of(" + Q(cls2) + ");";
                yield break;
            }
            if (member == "GetObjectType" && hasSelf)
            {
                yield return "return HostObjects.TypeOf(" + self + ");";
                yield break;
            }
            if (member.EndsWith("_get") && rest.Count == 0 && m.Ret != "void")
            {
                string f = member.Substring(0, member.Length - 4);
                if (!hasSelf) f = (cls2 != null ? cls2 + "." : "") + f;
                foreach (var l in Read(m, self, Q(f))) yield return l;
                yield break;
            }
            if (member.EndsWith("_set") && rest.Count == 1 && m.Ret == "void")
            {
                string f = member.Substring(0, member.Length - 4);
                if (!hasSelf) f = (cls2 != null ? cls2 + "." : "") + f;
                yield return "HostObjects.Set(" + self + ", " + Q(f) + ", " + Arg(rest[0]) + ");";
                yield break;
            }
            if (hasSelf && Special.TryGetValue(m.Ns, out var sp) && sp.Item2.Contains(member))
            {
                string call = sp.Item1 + "." + member + "(" + string.Join(", ", ps.Select(p => (p.Ref == RefKind.Ref ? "ref " : p.Ref == RefKind.Out ? "out " : "") + p.Name)) + ");";
                yield return m.Ret == "void" ? call : "return " + call;
                yield break;
            }
            if (!hasSelf && cls2 != null) member = cls2 + "." + member;
            foreach (var l in Accessor(m, self, member, rest)) yield return l;
            yield break;
        }
        // GCAPI / InternalAPI natives: state of the open part, kept in the global bag; a first
        // IntPtr argument is the native object (feature, path, node, iterator) the call is about
        string gm = name.StartsWith("gci_") ? name.Substring(4) : name.StartsWith("gc_") ? name.Substring(3) : name;
        if (!hasSelf && ps.Count > 0 && ps[0].Type == "global::System.IntPtr" && ps[0].Ref == RefKind.None)
        {
            hasSelf = true;
            self = "new HandleRef(null, " + ps[0].Name + ")";
            rest = ps.Skip(1).ToList();
        }
        var made = rest.FirstOrDefault(p => p.Ref != RefKind.None && p.Type == "global::System.IntPtr");
        // GetProgIterator hands out a new iterator, which its caller deletes
        if (made != null && (gm.Contains("Create") || gm.Contains("Copy") || gm.StartsWith("New") || gm == "GetProgIterator"))
        {
            yield return made.Name + " = HostObjects." + (gm.Contains("Copy") && hasSelf ? "Copy(" + self + ", " + Q(gm) + ")" : "New(" + Q(gm) + ")") + ";";
            if (m.Ret != "void") yield return "return " + (m.Ret == "int" ? "0" : Default(m.Ret)) + ";";
            yield break;
        }
        if (hasSelf && (gm.Contains("Delete") || gm.Contains("Destroy")) && rest.Count == 0)
        {
            yield return "HostObjects.Delete(" + self + ");";
            if (m.Ret != "void") yield return "return " + (m.Ret == "int" ? "0" : Default(m.Ret)) + ";";
            yield break;
        }
        foreach (var l in Accessor(m, hasSelf ? self : "HostObjects.Global", gm, rest, native: true)) yield return l;
    }

    // members whose host behaviour is written by hand in the stand-in (any class of the namespace)
    static readonly Dictionary<string, Tuple<string, HashSet<string>>> Special = new Dictionary<string, Tuple<string, HashSet<string>>>
    {
        { "JalnoVia.PelveTo", Tuple.Create("PelveToHost", new HashSet<string> { "SupportOptions", "GetShank", "GetOptionsPtr",
            "SetShankType", "ChangeShankType", "GetShankType", "GetShankRad", "SetShankRad", "GetTypeString" }) },
    };

    static string Arg(Param p)
    {
        if (p.Type == "global::System.Runtime.InteropServices.HandleRef") return p.Name + ".Handle";
        return p.Name;
    }

    static IEnumerable<string> Read(Site m, string self, string key)
    {
        if (m.Ret == "void") yield break;
        if (m.Ret == "global::System.IntPtr")
        {
            if (m.Expect == "string") yield return "return HostObjects.GetStringUni(" + self + ", " + key + ");";
            else if (m.Expect == "ansi") yield return "return HostObjects.GetStringAnsi(" + self + ", " + key + ");";
            else yield return "return HostObjects.GetObject(" + self + ", " + key + ", " + (m.Expect == null ? "null" : Q(m.Expect)) + ");";
            yield break;
        }
        if (m.Ret == "object") { yield return "return HostObjects.Get<object>(" + self + ", " + key + ");"; yield break; }
        yield return "return HostObjects.Get<" + m.Ret + ">(" + self + ", " + key + ");";
    }

    static bool IsIndex(Param p) => p.Ref == RefKind.None && (p.Type == "int" || p.Type == "string" || p.Type == "short" || p.Type == "uint"
        || p.Type == "long" || (p.Type.StartsWith("global::JalnoVia.") && !p.Type.EndsWith("[]") && p.Type.Contains(".te") || p.Type.Contains(".gc_te") || p.Type.Contains(".gc_e")));

    static IEnumerable<string> Accessor(Site m, string self, string member, List<Param> rest, bool native = false)
    {
        string verb = null, field = member;
        foreach (var v in new[] { "Get", "get_", "Set", "set_" })
            if (member.StartsWith(v) && member.Length > v.Length && (char.IsUpper(member[v.Length]) || v.EndsWith("_") || member[v.Length] == '_'))
            { verb = v.TrimEnd('_').ToLowerInvariant(); field = member.Substring(v.Length).TrimStart('_'); break; }
        if (member.Contains(".") && verb == null)
        {
            var dot = member.LastIndexOf('.');
            var tail = member.Substring(dot + 1);
            foreach (var v in new[] { "Get", "get_", "Set", "set_" })
                if (tail.StartsWith(v) && tail.Length > v.Length)
                { verb = v.TrimEnd('_').ToLowerInvariant(); field = member.Substring(0, dot + 1) + tail.Substring(v.Length).TrimStart('_'); break; }
        }
        var lines = new List<string>();
        // a setter's value is its last by-value argument; the by-value ones before it pick the entry
        if (verb == "set" && rest.Count > 0 && rest.Last().Ref != RefKind.Out)
        {
            // the value: the last argument, or all of them after the entry's index when there are several
            var vals = rest.Skip(rest.TakeWhile(IsIndex).Count()).ToList();
            if (vals.Count == 0) vals = rest.Skip(rest.Count - 1).ToList();
            var idx = rest.Take(rest.Count - vals.Count).ToList();
            var val = vals.Last();
            string key0 = Key(field, idx);
            if (vals.Count > 1)
            {
                for (int i = 0; i < vals.Count; i++)
                {
                    var v = vals[i];
                    lines.Add("HostObjects.Set(" + self + ", " + key0 + " + \"#" + i + "\", " + (v.Type.EndsWith("[]") ? "(" + v.Type + ")" + v.Name + "?.Clone()" : Arg(v)) + ");");
                }
                if (m.Ret != "void") lines.Add("return " + (native && m.Ret == "int" ? "0" : m.Ret == "bool" ? "true" : Default(m.Ret)) + ";");
                return lines;
            }
            string key = Key(field, idx);
            lines.Add("HostObjects.Set(" + self + ", " + key + ", " + (val.Type.EndsWith("[]") ? "(" + val.Type + ")" + val.Name + "?.Clone()" : Arg(val)) + ");");
            foreach (var p in rest.Where(p => p.Ref == RefKind.Out)) lines.Add(p.Name + " = " + Default(p.Type) + ";");
            if (m.Ret != "void") lines.Add("return " + (native && m.Ret == "int" ? "0" : m.Ret == "bool" ? "true" : Default(m.Ret)) + ";");
            return lines;
        }
        if (verb == "get" || verb == "set" || rest.Any(p => p.Ref != RefKind.None || p.Type.EndsWith("[]")))
        {
            // outputs: ref/out parameters and arrays the native side fills
            var outs = rest.Where(p => p.Ref != RefKind.None || (p.Type.EndsWith("[]") && p.Type != "string[]") || p.Type == "global::System.Text.StringBuilder").ToList();
            var idx = rest.Where(p => !outs.Contains(p) && IsIndex(p)).ToList();
            string key = Key(field, idx);
            if (outs.Count > 0)
            {
                for (int i = 0; i < outs.Count; i++)
                {
                    var p = outs[i];
                    string k = outs.Count == 1 ? key : key + " + \"#" + i + "\"";
                    if (p.Type == "global::System.Text.StringBuilder")
                        lines.Add(p.Name + "?.Clear().Append(HostObjects.Get<string>(" + self + ", " + k + "));");
                    else if (p.Type.EndsWith("[]") && p.Ref == RefKind.None)
                        lines.Add("HostObjects.Fill(" + self + ", " + k + ", " + p.Name + ");");
                    else if (p.Ref == RefKind.Ref)
                        lines.Add(p.Name + " = HostObjects.Get(" + self + ", " + k + ", " + p.Name + ");");
                    else
                        lines.Add(p.Name + " = HostObjects.Get<" + p.Type + ">(" + self + ", " + k + ");");
                }
                if (m.Ret != "void")
                    lines.Add("return " + (native && m.Ret == "int" ? "HostObjects.Has(" + self + ", " + key + ") ? 0 : -1" : m.Ret == "bool" ? "HostObjects.Has(" + self + ", " + key + ")" : Default(m.Ret)) + ";");
                return lines;
            }
            if (m.Ret == "void") { lines.Add("HostObjects.Note(" + self + ", " + Q(member) + string.Concat(rest.Select(p => ", " + Arg(p))) + ");"); return lines; }
            lines.AddRange(Read(m, self, key));
            return lines;
        }
        // any other member: a void one is noted, a valued one reads the entry of that name
        if (m.Ret == "void")
        {
            lines.Add("HostObjects.Note(" + self + ", " + Q(member) + string.Concat(rest.Select(p => ", " + Arg(p))) + ");");
            return lines;
        }
        var ix = rest.Where(IsIndex).ToList();
        if (native && m.Ret == "int" && rest.Count > 0 && !rest.All(IsIndex))
        {
            lines.Add("HostObjects.Note(" + self + ", " + Q(member) + string.Concat(rest.Select(p => ", " + Arg(p))) + ");");
            lines.Add("return 0;");
            return lines;
        }
        lines.AddRange(Read(m, self, Key(member, ix)));
        return lines;
    }

    static string Key(string field, List<Param> idx)
    {
        if (idx.Count == 0) return Q(field);
        return "HostObjects.Key(" + Q(field) + string.Concat(idx.Select(p => ", " + Arg(p))) + ")";
    }
}
