/*
 * Records, for a skinned mesh, each bone's path relative to the renderer's object, in the order of
 * the renderer's bones array. Create(GameObject) fetches the SkinnedMeshRenderer and passes it to
 * Create(SkinnedMeshRenderer), which builds one path per bone through GetBonePath.
 */
using System.Text;

using UnityEngine;

namespace ZalbeVik
{
    public class MeshToBoneMapping : ScriptableObject
    {
        public static MeshToBoneMapping Create(GameObject go)
        {
            SkinnedMeshRenderer sm = go.GetComponent(typeof(SkinnedMeshRenderer)) as SkinnedMeshRenderer;
            return MeshToBoneMapping.Create(sm);
        }
        public static MeshToBoneMapping Create(SkinnedMeshRenderer smr)
        {
            // Unity's bool conversion treats a missing or destroyed renderer as false, so a
            // GameObject without one yields null.
            if (!smr)
            {
                return null;
            }

            MeshToBoneMapping mapping = ScriptableObject.CreateInstance<MeshToBoneMapping>();

            int bone_count = smr.bones.Length;

            mapping.BonePath = new string[bone_count];

            for (int i = 0; i < bone_count; ++i)
            {
                mapping.BonePath[i] = GetBonePath(smr.gameObject, smr.bones[i]);
            }

            return mapping;
        }
        //找到目标骨骼相对于对象的路径名称
        static string GetBonePath(GameObject go, Transform bone)
        {
            StringBuilder path = new StringBuilder(bone.name);

            // Walks up until the hierarchy root or the renderer's own object, which is left out;
            // e.g. bone Hand under Arm under that object gives "Arm/Hand".
            while (bone.parent != null && bone.parent != go.transform)
            {
                path.Insert(0, '/');

                path.Insert(0, bone.parent.name);

                bone = bone.parent;
            }
            return path.ToString();
        }
        //配置中用到的骨骼名称集合
        public string[] BonePath = new string[] { };
    }
}
