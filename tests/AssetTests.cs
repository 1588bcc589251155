/*
 * Checks the assets of the ZalbeVik assembly against the stub host, building them through
 * CreateInstance or new and reading their inspector attributes back by reflection. Further tests
 * pin the bone paths MeshToBoneMapping.Create lists, how AssetToFilePathAttribute treats its
 * extension, that every int and string popup pairs each label with a value, and the numbers of
 * enums whose values are stored.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using ZalbeVik.CustomAttributes;
using ActionAsset = ZalbeVik.Action.Action;

namespace ZalbeVik.Tests
{
    public class AssetTests
    {
        /// <summary>
        /// NonPublic is included so private serialized fields are found as well as public ones.
        /// </summary>
        const BindingFlags AllFields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static T Attribute<T>(object asset, string field) where T : System.Attribute
        {
            // GetField gives null for a misspelled field name, and the test then fails with a
            // NullReferenceException rather than an assertion message.
            return asset.GetType().GetField(field, AllFields).GetCustomAttribute<T>();
        }

        [Fact]
        public void AssetsAreCreatedAsTheHostDoesAndShowTheirInspectorAttributes()
        {
            Role role = ScriptableObject.CreateInstance<Role>();
            Assert.Equal(".bone", Attribute<AssetToFilePathAttribute>(role, "Bone").AssetExt);

            ActionAsset action = (ActionAsset)ScriptableObject.CreateInstance(typeof(ActionAsset));
            Assert.Equal("ActionEvent配置", Attribute<ArrayAttribute>(action, "ActionEvents").Lable);

            Equip equip = ScriptableObject.CreateInstance<Equip>();
            // Layer lives on the nested ModelConfig class, so a fresh ModelConfig is inspected,
            // while the Equip asset only carries the Models array.
            IntPopupAttribute layer = Attribute<IntPopupAttribute>(new Equip.ModelConfig(), "Layer");
            Assert.Equal("模型配置", Attribute<ArrayAttribute>(equip, "Models").Lable);
            Assert.Equal("-5", layer.DisplayedOptions[0]);
            Assert.Equal(5, layer.OptionValues[10]);

            Model model = ScriptableObject.CreateInstance<Model>();
            Assert.Equal(".m2b", Attribute<AssetToFilePathAttribute>(model, "SkinnedMeshBonePath").AssetExt);

            MaterialConfig material = new MaterialConfig();
            Assert.Equal(".material", Attribute<AssetToFilePathAttribute>(material, "MaterialPath").AssetExt);
        }

        [Fact]
        public void MeshToBoneMappingListsBonePathsBelowTheMeshInOrder()
        {
            GameObject root = new GameObject("root");
            Transform center = new GameObject("center").transform;
            Transform arm = new GameObject("arm").transform;
            center.parent = root.transform;
            arm.parent = center;
            root.AddComponent<SkinnedMeshRenderer>().bones = new Transform[] { center, arm };

            // Each path runs from the renderer's object down to the bone, joined with a slash, and
            // the list follows the order of the bones array.
            Assert.Equal(new string[] { "center", "center/arm" }, MeshToBoneMapping.Create(root).BonePath);
            // An object without a SkinnedMeshRenderer gives null, not an empty mapping.
            Assert.Null(MeshToBoneMapping.Create(new GameObject("plain")));
        }

        [Fact]
        public void AssetToFilePathLowersItsExtensionAndTheTypeOverloadHasNone()
        {
            Assert.Equal(".go", new AssetToFilePathAttribute("a", "b", ".GO").AssetExt);
            Assert.Null(new AssetToFilePathAttribute("a", "b", typeof(Model)).AssetExt);
        }

        [Fact]
        public void EveryPopupHasAsManyLabelsAsValues()
        {
            FieldInfo[] fields = typeof(Role).Assembly.GetTypes().SelectMany(t => t.GetFields(AllFields)).ToArray();
            IntPopupAttribute[] ints = fields.Select(f => f.GetCustomAttribute<IntPopupAttribute>()).Where(a => a != null).ToArray();
            StringPopupAttribute[] strings = fields.Select(f => f.GetCustomAttribute<StringPopupAttribute>()).Where(a => a != null).ToArray();

            // These guards keep the All checks below from passing on an empty list.
            Assert.NotEmpty(ints);
            Assert.NotEmpty(strings);
            Assert.All(ints, a => Assert.Equal(a.DisplayedOptions.Length, a.OptionValues.Length));
            Assert.All(strings, a => Assert.Equal(a.DisplayedOptions.Length, a.OptionValues.Length));
        }

        /// <summary>
        /// Lists each member as name=number, for example ONCE=1 EXT_END=2, in order of value as
        /// Enum.GetValues returns them.
        /// </summary>
        static string Numbers<T>() where T : struct, Enum
        {
            return string.Join(" ", Enum.GetValues<T>().Select(v => v + "=" + Convert.ToInt32(v)));
        }

        [Fact]
        public void StoredEnumsKeepTheirNumbers()
        {
            Assert.Equal("PLAY_ANIMATION=0 STOP_ANIMATION=1 PLAY_SOUND=2 STOP_SOUND=3 START_EFFECT=4 STOP_EFFECT=5 "
                + "PLAY_DAMAGE=6 START_EFFECT_FIREBALL=7 START_SCREEN_EFFECT=8 START_AUDIO_FIREBALL=9 START_EFFECT_MAP=10",
                Numbers<ActionEventType>());
            Assert.Equal("ONCE=1 EXT_END=2", Numbers<ActionWrapMode>());
            Assert.Equal("NONE=0 SING=1 FIRE=2 HIT=3 PLAYDAMAGE=4 BUFFSTART=5 BUFFON=6 BUFFEND=7 FIREBALLHIT=8",
                Numbers<EventPart>());
            Assert.Equal("UpRight=1 SemiUpRight=2 Creep=3", Numbers<RoleStandingType>());
        }
    }
}
