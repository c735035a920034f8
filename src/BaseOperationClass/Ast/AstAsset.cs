using MHMiddle;

namespace BaseOperationClass.Ast
{
    /// <summary>Fixed assets (ast.astasset).</summary>
    public class AstAsset : TBaseOperation
    {
        public readonly FieldInfo AssetID, AssetCode, AssetDesc;

        public AstAsset(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "ast_astasset")
        {
            AssetID = NewField("AssetID", "شناسه", 60, false);
            AssetCode = NewField("AssetCode", "کد دارایی", 80);
            AssetDesc = NewField("AssetDesc", "شرح دارایی", 250);
        }
    }
}
