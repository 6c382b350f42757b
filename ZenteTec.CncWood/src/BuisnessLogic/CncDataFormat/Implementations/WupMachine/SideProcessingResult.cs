using System.Collections.Generic;
using ZenteTec.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;

namespace ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;

internal class SideProcessingResult
{
    /// <summary>
    /// Trimming operations for this side, kept apart from the operations that sit inside blocked
    /// areas.
    /// </summary>
    public List<ComponentOperation> TrimOperations { get; set; }

    /// <summary>
    /// Сами контура заблокированных областей c их операциями внутри.
    /// Нужны для исключения зацепления контурами инструмента вторых операций, которые уже использованы для создания карманов.
    /// </summary>
    public List<List<Curve>> BlockedAreasLoops { get; set; }
    
    /// <summary>
    /// Operations inside the blocked area loops, already used to make pockets.
    /// </summary>
    public List<ComponentOperation> BlockedAreaOperations { get; set; }
}
