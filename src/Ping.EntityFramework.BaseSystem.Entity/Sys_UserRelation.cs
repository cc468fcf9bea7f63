/*
 * Entity linking a user to an object, such as a role, with the object's name kept as text.
 * ISys_UserRelationService.InsertUserRoleRelation replaces all of a user's rows in one call, so
 * the list passed in must be complete.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 用户关系（用户所属角色）
    /// </summary>
    public class Sys_UserRelation
    {
        [Key]
        [DisplayName("关系Id")]
        public Guid UserRelationId { get; set; }

        [DisplayName("用户Id")]
        public Guid UserId { get; set; }

        /// <summary>
        /// For role rows this is a Sys_Role.RoleId.
        /// </summary>
        [DisplayName("对象Id")]
        public Guid ObjectId { get; set; }

        [DisplayName("对象名称")]
        public string ObjectName { get; set; }

        /// <summary>
        /// Kind of object, stored as int; a role link and another kind of link can share the same
        /// user.
        /// </summary>
        [DisplayName("对象类别")]
        public int Category { get; set; }

        [DisplayName("创建人Id")]
        public Guid CreateUserId { get; set; }

        [DisplayName("创建人")]
        public string CreateUserName { get; set; }

        [DisplayName("创建时间")]
        public DateTime CreateTime { get; set; }
    }
}
