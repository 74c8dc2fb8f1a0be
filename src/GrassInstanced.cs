/*
 * Each frame, the inspector's sway settings are copied onto Grass's static fields, the hero list
 * is handed to GrassManager, the manager culls and updates, and tempGrassList is drawn. Start
 * seeds the manager once from GrassInstancedData and makes instanceMaterial material 0 when
 * matList is empty. A blade whose mat_id has no matList entry is never drawn. With
 * useCommandBuffer, draws go into one buffer that is attached lazily and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Feeds the GrassInstancedData on its object to GrassManager.Instance and, each frame, culls,
/// sways and draws the grass in view: per material (mat_id indexes matList) in batches of up to
/// instanceCount, with each blade's color, straight away or through a command buffer on the camera.
/// </summary>
public class GrassInstanced : MonoBehaviour
{
    /// <summary>
    /// 1023 is the most instances Unity accepts in one DrawMeshInstanced call.
    /// </summary>
    public static int instanceCount = 1023;

    public List<Transform> heroList = new List<Transform>();
    public Mesh instanceMesh;
    public Material instanceMaterial;
    public List<Material> matList = new List<Material>();
    public int normalSpeed = 3;
    public int fastSpeed = 30;
    public int fastSpeedCircle = 20;
    public float normalSwayRange = 0.05f;
    public float fastSwayRange = 0.3f;
    public bool useCommandBuffer = false;

    private CommandBuffer commandBuffer;
    private Camera bufferCamera;

    public int AddMat(Material mat)
    {
        matList.Add(mat);
        // The returned index is the mat_id that blades use to pick this material.
        return matList.Count - 1;
    }

    public void AddHero(Transform hero)
    {
        if (!heroList.Contains(hero))
            heroList.Add(hero);
    }

    public void RemoveHero(int index)
    {
        // Throws if index is outside the list.
        heroList.RemoveAt(index);
    }

    public void RemoveHero(Transform hero)
    {
        heroList.Remove(hero);
    }

    private void Start()
    {
        if (matList.Count == 0 && instanceMaterial != null)
            AddMat(instanceMaterial);
        GrassInstancedData data = GetComponent<GrassInstancedData>();
        if (data != null)
            foreach (GrassData d in data.grassDataList)
                GrassManager.Instance.AddItem(new Grass(d.pos, d.rotation, d.scale, d.color, d.mat_id));
    }

    private void Update()
    {
        // These fields are static, so with several GrassInstanced components, whichever updates
        // last sets the values for every blade.
        Grass.normalSpeed = normalSpeed;
        Grass.fastSpeed = fastSpeed;
        Grass.fastSpeedCircle = fastSpeedCircle;
        Grass.normalSwayRange = normalSwayRange;
        Grass.fastSwayRange = fastSwayRange;

        GrassManager manager = GrassManager.Instance;
        // The manager gets the same list instance, so later AddHero and RemoveHero calls are
        // visible to it without reassigning.
        manager.heroList = heroList;
        manager.CheckGrassInView();
        manager.UpdateAllList(null);
        Draw(manager.tempGrassList);
    }

    private void Draw(List<Grass> grassList)
    {
        // Cleared every frame so the buffer holds only this frame's draws instead of piling them
        // up.
        if (commandBuffer != null)
            commandBuffer.Clear();
        for (int m = 0; m < matList.Count; m++)
        {
            // Filters the whole visible list once per material, so the cost grows with materials
            // times blades.
            List<Grass> batch = grassList.FindAll(g => g.mat_id == m);
            for (int start = 0; start < batch.Count; start += instanceCount)
            {
                // For example, 2500 blades using one material are drawn in batches of 1023, 1023
                // and 454.
                int count = Mathf.Min(instanceCount, batch.Count - start);
                Matrix4x4[] matrices = new Matrix4x4[count];
                Vector4[] colors = new Vector4[count];
                for (int i = 0; i < count; i++)
                {
                    matrices[i] = batch[start + i].materix;
                    colors[i] = batch[start + i].color;
                }
                MaterialPropertyBlock block = new MaterialPropertyBlock();
                // colors[i] belongs to matrices[i], so each instance gets its own blade's color.
                block.SetVectorArray("_Color", colors);
                if (useCommandBuffer)
                    Buffer().DrawMeshInstanced(instanceMesh, 0, matList[m], 0, matrices, count, block);
                else
                    Graphics.DrawMeshInstanced(instanceMesh, 0, matList[m], matrices, count, block);
            }
        }
    }

    private CommandBuffer Buffer()
    {
        if (commandBuffer == null)
        {
            commandBuffer = new CommandBuffer();
            commandBuffer.name = "Grass";
            // The camera is read only once, when the buffer is first created, so later changes to
            // GrassManager.camera are not followed.
            bufferCamera = GrassManager.camera;
            bufferCamera.AddCommandBuffer(CameraEvent.AfterForwardOpaque, commandBuffer);
        }
        return commandBuffer;
    }

    private void OnDestroy()
    {
        // The buffer is removed from the same camera it was added to, so the camera does not keep
        // running the grass commands.
        if (commandBuffer != null && bufferCamera != null)
            bufferCamera.RemoveCommandBuffer(CameraEvent.AfterForwardOpaque, commandBuffer);
    }
}
