/*
 * Spawns NumberOfNPC yellow "@" labels at the world origin, all in one Start call. A SpawnType of
 * 0 uses TextMeshPro objects, and any other value uses legacy TextMesh objects drawn with TheFont.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using GoogleARCore;

namespace TMPro.Examples
{
    public class Benchmark03 : MonoBehaviour
    {
        /// <summary>
        /// Any value other than 0 selects the TextMesh branch.
        /// </summary>
        public int SpawnType = 0;
        public int NumberOfNPC = 12;
        public Font TheFont;

        void Awake()
        {

        }

        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < NumberOfNPC; i++)
            {

                if (SpawnType == 0)
                {
                    GameObject empty = new GameObject();
                    Vector3 pos = new Vector3(0, 0, 0);
                    empty.transform.position = pos;
                    TextMeshPro text = empty.AddComponent<TextMeshPro>();
                    text.alignment = TextAlignmentOptions.Center;
                    text.fontSize = 96;
                    text.text = "@";
                    text.color = new Color32(255, 255, 0, 255);
                }
                else
                {
                    GameObject empty = new GameObject();
                    Vector3 pos = new Vector3(0, 0, 0);
                    empty.transform.position = pos;
                    TextMesh text = empty.AddComponent<TextMesh>();
                    // TheFont must be assigned for this branch; the renderer draws with the font's
                    // own material, which holds its glyph texture.
                    text.GetComponent<Renderer>().sharedMaterial = TheFont.material;
                    text.font = TheFont;
                    text.anchor = TextAnchor.MiddleCenter;
                    text.fontSize = 96;
                    text.color = new Color32(255, 255, 0, 255);
                    text.text = "@";
                }

            }
        }

    }
}
