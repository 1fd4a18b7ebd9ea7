//
//  DevTreeAssistant.cs
//
//  remark   树形管理辅助类
//

using System.Windows.Forms;

using GARDENIA;
using Miredex.Data;

namespace DevManage
{
    /// <summary>
    /// Defines three types: TreeImgIndex numbers image slots from zero (IndexBoardGroup is 5),
    /// TreeType lists node kinds, and TreeTag pairs a kind with a string id.
    /// </summary>
    public enum TreeImgIndex
    {
        IndexRoot = 0,
        IndexArea,
        IndexDevice,
        IndexDeviceErro,
        IndexDeviceSelect,
        IndexBoardGroup,
    }
    public enum TreeType
    {
        TREE_ROOT = 0,
        TREE_AREA,
        TREE_DEVICE,
        TREE_BOARD
    }
    public struct TreeTag
    {
        public TreeType type;
        public string strId;
    }
}
