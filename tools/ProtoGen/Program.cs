// ProtoGen: run by the build before compiling Assembly-CSharp. Usage: ProtoGen <src/com> <out dir>
// Reads the descriptor holder classes of src/com (the embedded schema bytes, the assigner's
// bindings of C# classes and property names, the dependency list) and the .proto files beside
// them, then writes, one file per schema, every message class, nested message, builder and enum
// that src/com does not declare. Of a class that src/com declares partial it writes only the
// members that no piece declares. Type references resolve by their name within the schemas to the
// C# class of that name in com.lorvolin.proto; the schema bytes' own package goes into no output.
using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace ProtoGen;

/// <summary>A type that src declares: whether partial, and the keys of the members it has.</summary>
class Declared {
  public bool Partial;
  public HashSet<string> Members = new();
}

static class Program {
  static readonly Dictionary<string, Declared> declared = new();

  static int Main(string[] args) {
    string src = args[0], output = args[1];
    var trees = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories).Order()
        .Select(path => CSharpSyntaxTree.ParseText(File.ReadAllText(path), path: path)).ToList();
    foreach (var type in trees.SelectMany(t => t.GetRoot().DescendantNodes().OfType<BaseTypeDeclarationSyntax>())) {
      var d = declared.TryGetValue(FullName(type), out var found) ? found : declared[FullName(type)] = new Declared();
      d.Partial |= type.Modifiers.Any(SyntaxKind.PartialKeyword);
      if (type is TypeDeclarationSyntax t) foreach (var member in t.Members) d.Members.UnionWith(Keys(member));
    }
    var files = trees.SelectMany(ReadHolders).ToList();
    files.AddRange(Directory.GetFiles(src, "*.proto", SearchOption.AllDirectories).Order().Select(ProtoParser.Parse));
    foreach (var file in files.Where(f => f.FromProto)) Name(file);
    Resolve(files);
    Directory.CreateDirectory(output);
    foreach (var stale in Directory.GetFiles(output, "*.g.cs")) File.Delete(stale);
    foreach (var file in files) {
      var tree = CSharpSyntaxTree.ParseText(Emit.File(file));
      var root = (CompilationUnitSyntax) new Pruner().Visit(tree.GetRoot());
      File.WriteAllText(Path.Combine(output, file.Holder + ".g.cs"), Indent(root.ToFullString()));
    }
    return 0;
  }

  /// <summary>Indents the generated code by its braces (no string in it holds one).</summary>
  static string Indent(string code) {
    var s = new System.Text.StringBuilder();
    int depth = 0;
    foreach (string line in code.Split('\n').Select(l => l.Trim()).Where(l => l != "")) {
      if (line.StartsWith('}')) depth--;
      s.Append(' ', 2 * depth).Append(line).Append('\n');
      depth += line.Count(c => c == '{') - line.Count(c => c == '}') + (line.StartsWith('}') ? 1 : 0);
    }
    return s.ToString();
  }

  /// <summary>The type's name within com.lorvolin.proto, nested types joined with dots.</summary>
  static string FullName(SyntaxNode type) =>
      string.Join(".", type.AncestorsAndSelf().OfType<BaseTypeDeclarationSyntax>().Reverse().Select(t => t.Identifier.Text));

  static string Norm(TypeSyntax type) => Regex.Replace(type.ToString(), @"\s|global::|\w+(::|\.)", "");

  static string Parameters(ParameterListSyntax list) => "(" + string.Join(",", list.Parameters.Select(p => Norm(p.Type))) + ")";

  /// <summary>What identifies a member among the pieces of one partial type.</summary>
  static IEnumerable<string> Keys(MemberDeclarationSyntax member) => member switch {
    FieldDeclarationSyntax f => f.Declaration.Variables.Select(v => v.Identifier.Text),
    PropertyDeclarationSyntax p => new[] { p.Identifier.Text },
    MethodDeclarationSyntax m => new[] { m.Identifier.Text + Parameters(m.ParameterList) },
    ConstructorDeclarationSyntax c => new[] { (c.Modifiers.Any(SyntaxKind.StaticKeyword) ? "static " : "") + Parameters(c.ParameterList) },
    BaseTypeDeclarationSyntax t => new[] { "type " + t.Identifier.Text },
    _ => new string[0],
  };

  /// <summary>Drops from the generated code what src declares: whole types that are not partial,
  /// and the members that a partial one already has (with its attributes, which stand once).</summary>
  class Pruner : CSharpSyntaxRewriter {
    public override SyntaxNode VisitEnumDeclaration(EnumDeclarationSyntax node) => declared.ContainsKey(FullName(node)) ? null : node;

    public override SyntaxNode VisitClassDeclaration(ClassDeclarationSyntax node) {
      if (!declared.TryGetValue(FullName(node), out var d)) return node;
      if (!d.Partial) return null;
      var kept = node.Members.Where(m => m is BaseTypeDeclarationSyntax || !Keys(m).Any(d.Members.Contains))
          .Select(m => m is BaseTypeDeclarationSyntax ? (MemberDeclarationSyntax) Visit(m) : m).Where(m => m != null);
      return node.WithMembers(SyntaxFactory.List(kept)).WithAttributeLists(default);
    }
  }

  /// <summary>The schemas that the holder classes in one C# file embed, with their bindings.</summary>
  static IEnumerable<FileDef> ReadHolders(SyntaxTree tree) {
    foreach (var holder in tree.GetRoot().DescendantNodes().OfType<ClassDeclarationSyntax>()) {
      var decode = holder.DescendantNodes().OfType<InvocationExpressionSyntax>()
          .FirstOrDefault(i => i.Expression.ToString().EndsWith("FromBase64String"));
      if (decode == null) continue;
      string base64 = string.Concat(decode.ArgumentList.DescendantNodes().OfType<LiteralExpressionSyntax>()
          .Where(l => l.IsKind(SyntaxKind.StringLiteralExpression)).Select(l => l.Token.ValueText));
      var file = Descriptor.ReadFile(Convert.FromBase64String(base64));
      file.Holder = holder.Identifier.Text;
      var build = holder.DescendantNodes().OfType<InvocationExpressionSyntax>().Single(i => i.Expression.ToString().EndsWith("InternalBuildGeneratedFileFrom"));
      var dependencies = build.ArgumentList.Arguments[1].DescendantNodes().OfType<MemberAccessExpressionSyntax>()
          .Where(a => a.Name.Identifier.Text == "Descriptor").Select(a => ((MemberAccessExpressionSyntax) a.Expression).Name.Identifier.Text).ToList();
      var byVar = new Dictionary<string, MessageDef>();
      foreach (var assign in holder.DescendantNodes().OfType<AssignmentExpressionSyntax>()) {
        if (assign.Right is ElementAccessExpressionSyntax { Expression: MemberAccessExpressionSyntax list } element) {
          int index = int.Parse(element.ArgumentList.Arguments[0].ToString());
          var m = list.Name.Identifier.Text == "MessageTypes" ? file.Messages[index] : byVar[list.Expression.ToString()].Nested[index];
          byVar[m.DescriptorVar = assign.Left.ToString()] = m;
        } else if (assign.Right is ObjectCreationExpressionSyntax { Type: QualifiedNameSyntax { Right: GenericNameSyntax { Identifier.Text: "FieldAccessorTable" } generic } } table) {
          var m = byVar[table.ArgumentList.Arguments[0].ToString()];
          m.TableVar = assign.Left.ToString();
          m.CsName = Regex.Replace(generic.TypeArgumentList.Arguments[0].ToString(), @"^(global::)?com\.lorvolin\.proto\.", "");
          var properties = table.ArgumentList.Arguments[1].DescendantNodes().OfType<LiteralExpressionSyntax>().Select(l => l.Token.ValueText).ToList();
          if (properties.Count != m.Fields.Count) throw new InvalidDataException($"{file.Holder}: {m.CsName} binds {properties.Count} names to {m.Fields.Count} fields");
          for (int i = 0; i < properties.Count; i++) m.Fields[i].Property = properties[i];
        }
      }
      yield return file;
    }
  }

  static IEnumerable<TypeDef> Types(IEnumerable<MessageDef> messages, IEnumerable<EnumDef> enums) =>
      enums.Cast<TypeDef>().Concat(messages.SelectMany(m => Types(m.Nested, m.Enums).Prepend(m)));

  /// <summary>C# names of the types and properties of a .proto file, from the .proto names.</summary>
  static void Name(FileDef file) {
    foreach (var t in Types(file.Messages, file.Enums)) {
      t.CsName = t.Parent == null ? t.Name : t.Parent.CsName + ".Types." + t.Name;
      if (t is not MessageDef m) continue;
      string var = "internal__static_com_lorvolin_proto_" + m.Path.Replace('.', '_');
      (m.DescriptorVar, m.TableVar) = (var + "__Descriptor", var + "__FieldAccessorTable");
      m.Fields.ForEach(f => f.Property = char.ToUpperInvariant(f.Name[0]) + f.Name[1..]);
    }
  }

  /// <summary>Binds each field's type name to its type in any schema, and encodes the .proto
  /// files' schemas as the bytes their holder classes embed.</summary>
  static void Resolve(List<FileDef> files) {
    var types = new Dictionary<string, TypeDef>();
    foreach (var file in files) {
      foreach (var t in Types(file.Messages, file.Enums)) {
        t.CsName ??= t.Parent == null ? t.Name : t.Parent.CsName + ".Types." + t.Name;
        if (t is MessageDef { TableVar: null }) throw new InvalidDataException($"{file.Holder}: no C# class is bound to {t.Name}");
        if (!types.TryAdd(t.Path, t)) throw new InvalidDataException($"{file.Holder}: {t.Name} is declared twice");
      }
    }
    foreach (var file in files) {
      foreach (var m in Types(file.Messages, file.Enums).OfType<MessageDef>()) {
        foreach (var f in m.Fields) {
          if (file.FromProto && Descriptor.Scalars.TryGetValue(f.TypeName, out int scalar)) {
            (f.Type, f.TypeName) = (scalar, null);
            continue;
          }
          if (f.TypeName == null) continue;
          if (file.FromProto) {
            for (var scope = m; scope != null && f.Resolved == null; scope = scope.Parent) types.TryGetValue(scope.Path + "." + f.TypeName, out f.Resolved);
            f.Resolved ??= types.GetValueOrDefault(f.TypeName);
            f.Type = f.Resolved is EnumDef ? Descriptor.EnumType : Descriptor.MessageType;
          } else {
            f.Resolved = types.GetValueOrDefault(f.TypeName[(file.Package.Length + 2)..]);
          }
          if (f.Resolved == null) throw new InvalidDataException($"{file.Holder}: {m.Name}.{f.Name} has an unknown type");
          if (file.FromProto) f.TypeName = "." + file.Package + "." + f.Resolved.Path;
        }
      }
      if (file.FromProto) file.Data = Descriptor.Write(file);
    }
  }
}
