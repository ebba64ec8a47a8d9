namespace xNormalPlugins
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The program's own bake renderer: the CPU ray caster behind Generate. Registered with its
    /// details; the bake itself is xNormal.NormalMapGenerator.
    /// </summary>
    internal sealed unsafe class Renderer_Default : Plugin
    {
        internal override string Name => "Default bake renderer";

        internal override System.Guid GUID => new System.Guid("3a823061-8d4e-42f7-bda9-2d196ebd6f1e");

        internal override ePLUGIN_CATEGORY Category => ePLUGIN_CATEGORY.Renderer;

        internal override string Description => "CPU ray caster that bakes the maps from the highpoly meshes onto the lowpoly UVs";

        internal void Bake(xNormal.SettingsData settings, xNormal.PluginManager* pm, ProgressCallback progress, RenderCallback render)
        {
            xNormal.NormalMapGenerator.Generate(settings, pm, progress, render);
        }
    }
}
