// Stand-in for the shader asset's namespace, which triggringcollision.cs names and uses nothing from.
namespace VacuumShaders
{
}
