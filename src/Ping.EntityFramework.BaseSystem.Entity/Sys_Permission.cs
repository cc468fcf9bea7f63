/*
 * Entity for one permission grant. ItemId of type ItemType is granted to the object ObjectId,
 * whose kind is recorded in Category. frmMain treats rows whose ItemType is Module as module
 * grants. InsertPermissions replaces all of an object's rows for one category and item type at
 * once.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 权限
    /// </summary>
    public class Sys_Permission
    {
        [Key]
        [DisplayName("权限Id")]
        public Guid PermissionId { get; set; }

        /// <summary>
        /// The user or role the grant is for; frmMain matches it against the user's permission
        /// object ids.
        /// </summary>
        [DisplayName("对象Id")]
        public Guid ObjectId { get; set; }

        [DisplayName("对象类别")]
        public int Category { get; set; }

        /// <summary>
        /// A ModuleType value cast to int.
        /// </summary>
        [DisplayName("项目类型")]
        public int ItemType { get; set; }

        /// <summary>
        /// For module grants this is the Sys_Module.ModuleId that frmMain shows.
        /// </summary>
        [DisplayName("项目Id")]
        public Guid ItemId { get; set; }

        [DisplayName("模块Id")]
        public Guid ModuleId { get; set; }

        [DisplayName("创建人Id")]
        public Guid CreateUserId { get; set; }

        [DisplayName("创建人")]
        public string CreateUserName { get; set; }

        [DisplayName("创建时间")]
        public DateTime CreateTime { get; set; }
    }
}
