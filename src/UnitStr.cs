/*
 * Pairs a disciple's id and name with its save data kept as raw JSON text.
 */
using System;

namespace GuiGuMemHack
{
    public class UnitStr
    {
        public String id { get; set; }      //弟子id
        public string name { get; set; }    //弟子名称
        public string json { get; set; }    //弟子存档数据
    }
   
}
