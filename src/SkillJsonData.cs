/*
 * Data classes for skill JSON: a group holds a name, a type and a list of skills, and each skill
 * holds its id, name and description entries.
 */
using System;
using System.Collections.Generic;

namespace GuiGuMemHack
{
    public class SkillJsonData
    {
        public String name { get; set; }  //武学的所属   star 为天赋
        public int type { get; set; }     //武学的type
        public List<Skill> list { get; set; }   //武学数据
        /// <summary>
        /// Constructors start with empty lists rather than null, so items can be added right away.
        /// </summary>
        public SkillJsonData()
        {
            list = new List<Skill>();
        }
    }
    public class Skill
    {
        public int id { get; set; } //武学id
        public String name { get; set; } //武学的名称
        public List<SkillWord> skill { get; set; } //武学
        public Skill()
        {
            skill = new List<SkillWord>();
        }
    }

    public class SkillWord
    {
        public int id { get; set; }     //和武学定义id对应
        public String describe { get; set; }   //武学的描述
    }
}
