//
//  EntityAssistant.cs
//
//  remark   实体辅助类
//

namespace DevManage
{
    /// <summary>
    /// users is 0 and admin is 1, so a default UserRole value is users.
    /// </summary>
    public enum UserRole
    {
        users,    //普通用户
        admin     //管理员
    }
}
