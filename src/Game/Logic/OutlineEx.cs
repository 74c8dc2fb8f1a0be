/*
 * Grows each UI triangle outward by a fixed pixel width and feeds an outline shader. Start swaps
 * in a material built from the outline shader, turns on two extra UV channels on the canvas and
 * pushes color and width to the material. Each mesh rebuild then runs ModifyMesh, which pushes
 * every triangle outward and stretches its UVs to match. It also writes the triangle's original UV
 * bounds into uv1 and uv2 for the shader.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Game.Logic
{
    public class OutlineEx : BaseMeshEffect
    {
        /// <summary>
        /// Scratch buffer shared by all instances: ModifyMesh fills it, rewrites it in place and
        /// copies it back into the mesh before returning.
        /// </summary>
        private static List<UIVertex> m_VetexList = new List<UIVertex>();
        /// <summary>
        /// Pixels each vertex moves outward on each axis; also sent to the material as
        /// _OutlineWidth.
        /// </summary>
        [Range(0, 6)]
        public int OutlineWidth = 0;
        public Color OutlineColor = Color.white; //颜色

        protected override void Start()
        {
            base.Start();
            Shader outlinesShader = Asset.AssetManager.GetSubObjectByPhysicalPath("shaders.folder", "ALVATRO Shaders/UI/OutlineEx") as Shader;
            // Each component builds its own material, so later property changes affect only this
            // graphic.
            this.graphic.material = new Material(outlinesShader);

            // The canvas drops vertex channels it has not enabled, so TexCoord1 and TexCoord2 must
            // be on for uv1 and uv2 to reach the shader.
            AdditionalCanvasShaderChannels shaderChannels = this.graphic.canvas.additionalShaderChannels;

            AdditionalCanvasShaderChannels targetChannel = AdditionalCanvasShaderChannels.TexCoord1;
            if ((shaderChannels & targetChannel) != targetChannel)
            {
                this.graphic.canvas.additionalShaderChannels |= targetChannel;
            }
            targetChannel = AdditionalCanvasShaderChannels.TexCoord2;
            if ((shaderChannels & targetChannel) != targetChannel)
            {
                this.graphic.canvas.additionalShaderChannels |= targetChannel;
            }
            _Refresh();
        }
        /// <summary>
        /// Copies the public fields to the material and marks vertices dirty so ModifyMesh runs
        /// again with the new width.
        /// </summary>
        private void _Refresh()
        {
            this.graphic.material.SetColor("_OutlineColor", OutlineColor);
            this.graphic.material.SetInt("_OutlineWidth", OutlineWidth);
            this.graphic.SetVerticesDirty();
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            // The stream lists three vertices per triangle with shared corners repeated, the
            // layout _ProcessVertices walks and AddUIVertexTriangleStream takes back.
            vh.GetUIVertexStream(m_VetexList);

            _ProcessVertices();

            vh.Clear();
            vh.AddUIVertexTriangleStream(m_VetexList);
        }
        /// <summary>
        /// 改变边框颜色
        /// </summary>
        public void ChangeOutlineColor(Color color)
        {
            this.OutlineColor = color;
            _Refresh();
        }
        /// <summary>
        /// 改变边框颜色及宽
        /// </summary>
        public void ChangeOutlineColor(Color color,int width)
        {
            this.OutlineColor = color;
            this.OutlineWidth = width;
            _Refresh();
        }

        /// <summary>
        /// 改变边框样式
        /// </summary>
        public void ChangeOutlineStencil(int stencil)
        {
            // Only a material property changes here; the mesh is not rebuilt.
            this.graphic.material.SetInt("_Stencil", stencil);
        }


        private void _ProcessVertices()
        {
            // Steps one triangle at a time; a list with fewer than three vertices skips the loop.
            for (int i = 0; i <= m_VetexList.Count - 3; i += 3)
            {

                UIVertex v1 = m_VetexList[i];
                UIVertex v2 = m_VetexList[i + 1];
                UIVertex v3 = m_VetexList[i + 2];

                float minX = _Min(v1.position.x, v2.position.x, v3.position.x);
                float minY = _Min(v1.position.y, v2.position.y, v3.position.y);

                float maxX = _Max(v1.position.x, v2.position.x, v3.position.x);
                float maxY = _Max(v1.position.y, v2.position.y, v3.position.y);

                Vector2 posCenter = new Vector2(minX + maxX, minY + maxY) * 0.5f;

                // Of the two edges, the one closer to horizontal becomes the X edge and the other
                // the Y edge, each with its UV delta, so UV change per pixel can be measured on
                // each axis.
                Vector2 triangleXDir, triangleYDir, uvXDir, uvYDir;
                Vector2 pos1 = v1.position;
                Vector2 pos2 = v2.position;
                Vector2 pos3 = v3.position;
                //将上下左右四点往外挤,取长的那条边作为向量
                if (Mathf.Abs(Vector2.Dot((pos2 - pos1).normalized, Vector2.right)) > Mathf.Abs(Vector2.Dot((pos3 - pos2).normalized, Vector2.right)))
                {
                    //pos21比较长
                    triangleXDir = pos2 - pos1;
                    triangleYDir = pos3 - pos2;
                    uvXDir = v2.uv0 - v1.uv0;
                    uvYDir = v3.uv0 - v2.uv0;
                }
                else
                {
                    triangleXDir = pos3 - pos2;
                    triangleYDir = pos2 - pos1;
                    uvXDir = v3.uv0 - v2.uv0;
                    uvYDir = v2.uv0 - v1.uv0;
                }
                Vector2 uvOriginMin = _Min(v1.uv0, v2.uv0, v3.uv0);
                Vector2 uvOriginMax = _Max(v1.uv0, v2.uv0, v3.uv0);
                // The UV bounds before expansion; uv1 gets the min corner and uv2 the max.
                Vector4 uvOrigin = new Vector4(uvOriginMin.x ,uvOriginMin.y ,uvOriginMax.x ,uvOriginMax.y);

                v1 = _SetNewPosAndUV(v1, OutlineWidth, posCenter, triangleXDir, triangleYDir, uvXDir, uvYDir, uvOrigin);
                v2 = _SetNewPosAndUV(v2, OutlineWidth, posCenter, triangleXDir, triangleYDir, uvXDir, uvYDir, uvOrigin);
                v3 = _SetNewPosAndUV(v3, OutlineWidth, posCenter, triangleXDir, triangleYDir, uvXDir, uvYDir, uvOrigin);
                m_VetexList[i] = v1;
                m_VetexList[i + 1] = v2;
                m_VetexList[i + 2] = v3;
            }
        }

        /// <summary>
        /// Moves the vertex by the width on each axis away from the box center (a coordinate equal
        /// to the center moves negative) and shifts its UV by that distance times UV per pixel
        /// along the matching edge. Example: a 100 px wide quad with u from 0 to 1 and width 2 has
        /// its right vertex moved from x 100 to 102 and u from 1 to 1 + 2 × 1/100 = 1.02.
        /// </summary>
        private static UIVertex _SetNewPosAndUV(UIVertex pVertex, int pOutLineWidth, Vector2 pPosCenter
        , Vector2 pTriangleX, Vector2 pTriangleY
        , Vector2 pUVX, Vector2 pUVY, Vector4 pUVOrigin)
        {
            Vector3 posNew = pVertex.position;
            int sideX = posNew.x > pPosCenter.x ? (1 * pOutLineWidth) : (-1 * pOutLineWidth);
            int sideY = posNew.y > pPosCenter.y ? (1 * pOutLineWidth) : (-1 * pOutLineWidth);
            posNew.x += sideX;
            posNew.y += sideY;
            pVertex.position = posNew;

            Vector2 uv0 = pVertex.uv0;
            // The sign factor makes an edge stored right-to-left or top-to-bottom give the same
            // shift as the reversed edge, since both its deltas flip sign.
            uv0 += (float)sideX * pUVX / pTriangleX.magnitude * (Vector2.Dot(pTriangleX, Vector2.right) > 0 ? 1 : -1);
            uv0 += (float)sideY * pUVY / pTriangleY.magnitude * (Vector2.Dot(pTriangleY, Vector2.up) > 0 ? 1 : -1);

            pVertex.uv0 = uv0;
            pVertex.uv1 = new Vector2(pUVOrigin.x, pUVOrigin.y);
            pVertex.uv2 = new Vector2(pUVOrigin.z, pUVOrigin.w);
            return pVertex;
        }

        private static float _Min(float pA, float pB, float pC)
        {
            return Mathf.Min(Mathf.Min(pA, pB), pC);
        }
        private static float _Max(float pA, float pB, float pC)
        {
            return Mathf.Max(Mathf.Max(pA, pB), pC);
        }
        private static Vector2 _Min(Vector2 pA, Vector2 pB, Vector2 pC)
        {
            return new Vector2(_Min(pA.x, pB.x, pC.x), _Min(pA.y, pB.y, pC.y));
        }
        private static Vector2 _Max(Vector2 pA, Vector2 pB, Vector2 pC)
        {
            return new Vector2(_Max(pA.x, pB.x, pC.x), _Max(pA.y, pB.y, pC.y));
        }
    }
}
