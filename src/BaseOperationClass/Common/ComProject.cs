using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Projects, kept in the table the refer name com.baseproject names.</summary>
    public class ComProject : TBaseOperation
    {
        public readonly FieldInfo ProjectId, ProjectCode, ProjectDesc, IsBorrower, ProjectTypeId;

        public ComProject(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "com_baseproject")
        {
            ProjectId = NewField("ProjectId", "شناسه", 60, false);
            ProjectCode = NewField("ProjectCode", "کد پروژه", 80);
            ProjectDesc = NewField("ProjectDesc", "شرح پروژه", 250);
            IsBorrower = NewField("IsBorrower", "", 60, false);
            ProjectTypeId = NewField("ProjectTypeId", "", 60, false);
        }
    }
}

namespace BaseOperationClass.Common
{
    /// <summary>Project kinds (ProjectTypeId).</summary>
    public static class ProjectTypes
    {
        public const int General = 1;
        public const int Work = 2;
    }

    /// <summary>Cost centre kinds (CostCenterTypeId).</summary>
    public static class CostCenterType
    {
        public const int General = 1;
        public const int Storehouse = 2;
    }
}
