// Does the engine's part for src/: creates assets and shows them as the inspector does, or reads
// the bones of a skinned mesh. Usage: <ClassName>... | bones <name>...
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using UnityEngine;
using ZalbeVik;

static class Program
{
    /// <summary>
    /// The assembly that holds Role; classes are looked up only here, and ShowFields recurses only
    /// into field types declared in it.
    /// </summary>
    static readonly Assembly Assets = typeof(Role).Assembly;

    static void Main(string[] args)
    {
        // A first argument of bones switches to the bone mode and passes the rest on as bone
        // names; with no arguments at all the loop below prints nothing.
        if (args.Length > 0 && args[0] == "bones")
        {
            ShowBones(args.Skip(1).ToArray());
            return;
        }
        foreach (string name in args)
        {
            // Matches the short name, so when two classes in different namespaces share it, the
            // first one GetTypes returns wins.
            Type type = Assets.GetTypes().FirstOrDefault(t => t.Name == name);
            if (type == null)
            {
                Console.WriteLine("No class named " + name);
                continue;
            }
            // The host makes a ScriptableObject through CreateInstance, anything else with new.
            object asset = typeof(ScriptableObject).IsAssignableFrom(type)
                ? ScriptableObject.CreateInstance(type)
                : Activator.CreateInstance(type);
            Console.WriteLine(type.FullName);
            ShowFields(type, asset, "  ");
        }
    }

    /// <summary>
    /// Prints each public instance field with its value and any Description, then each
    /// PropertyAttribute with its public properties; a null value prints every field as null, so a
    /// nested class that is not set still shows its layout.
    /// </summary>
    static void ShowFields(Type type, object value, string indent)
    {
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object current = value == null ? null : field.GetValue(value);
            DescriptionAttribute description = field.GetCustomAttribute<DescriptionAttribute>();
            Console.WriteLine(indent + field.Name + " = " + Show(current)
                + (description == null ? string.Empty : "  // " + description.Description));
            foreach (PropertyAttribute attribute in field.GetCustomAttributes<PropertyAttribute>())
            {
                // Properties declared on Attribute itself, such as TypeId, are left out.
                var properties = attribute.GetType().GetProperties()
                    .Where(p => p.DeclaringType != typeof(Attribute))
                    .Select(p => p.Name + "=" + Show(p.GetValue(attribute)));
                Console.WriteLine(indent + "  [" + attribute.GetType().Name + "] " + string.Join(" ", properties));
            }
            // An array shows the fields of a new element, as the inspector does when one is added.
            Type nested = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
            // Recurses only into [Serializable] classes of the asset assembly, so strings, engine
            // structs and enums print flat; an array's element type needs a public parameterless
            // constructor for Activator.
            if (nested.Assembly == Assets && nested.IsClass && nested.IsDefined(typeof(SerializableAttribute)))
            {
                ShowFields(nested, field.FieldType.IsArray ? Activator.CreateInstance(nested) : current, indent + "    ");
            }
        }
    }

    /// <summary>
    /// Strings get quotes and arrays are shown element by element through this same method, so a
    /// string array holding a and b prints as ["a", "b"].
    /// </summary>
    static string Show(object value)
    {
        if (value == null)
        {
            return "null";
        }
        if (value is string)
        {
            return "\"" + value + "\"";
        }
        if (value is Array array)
        {
            return "[" + string.Join(", ", array.Cast<object>().Select(Show)) + "]";
        }
        return value.ToString();
    }

    /// <summary>
    /// Each name becomes a new child GameObject of the mesh, and the bones array keeps the order of
    /// the arguments; with no names no renderer is added, so the null branch below is taken.
    /// </summary>
    static void ShowBones(string[] names)
    {
        GameObject go = new GameObject("mesh");
        if (names.Length > 0)
        {
            SkinnedMeshRenderer smr = go.AddComponent<SkinnedMeshRenderer>();
            smr.bones = names.Select(n =>
            {
                Transform bone = new GameObject(n).transform;
                bone.parent = go.transform;
                return bone;
            }).ToArray();
        }
        MeshToBoneMapping mapping = MeshToBoneMapping.Create(go);
        if (mapping == null)
        {
            Console.WriteLine("Create gave no mapping: the GameObject has no SkinnedMeshRenderer");
            return;
        }
        foreach (string path in mapping.BonePath)
        {
            Console.WriteLine(path);
        }
    }
}
