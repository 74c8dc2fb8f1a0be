using System;
using System.Collections.Generic;

namespace Game.Logic
{
    /// <summary>
    /// Describes one message field by name and type; SubFields stays null unless assigned.
    /// </summary>
    public class Field
    {
        public Field()
        {

        }
        /// <summary>
        /// 字段名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public FieldType Type { get; set; }

        /// <summary>
        /// 子字段
        /// </summary>
        public List<Field> SubFields { get; set; }

    }
}
