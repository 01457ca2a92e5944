using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GuiGuMemHack
{
    /// <summary>
    /// 弟子数据源
    /// </summary>
    public class UnitInfo
    {
        /// <summary>
        /// q，弟子属性信息
        /// </summary>
        [JsonProperty("q")]
        public PropertyData propertyData { get; set; }

        /// <summary>
        /// w：弟子初始赋值属性信息
        /// </summary>
        [JsonProperty("w")]
        public object initPropertyData { get; set; }

        /// <summary>
        /// e: 弟子索引对应UnitDefine.xml序列
        /// </summary>
        [JsonProperty("e")]
        public int indexNum { get; set; }

        /// <summary>
        /// r：//出生时游戏天数
        /// </summary>
        [JsonProperty("r")]
        public int createDay { get; set; }

        /// <summary>
        /// t：所在地图横坐标
        /// </summary>
        [JsonProperty("t")]
        public int pointX { get; set; }

        /// <summary>
        /// y：所在地图纵坐标
        /// </summary>
        [JsonProperty("y")]
        public int pointY { get; set; }

        /// <summary>
        /// u：所属门派
        /// </summary>
        [JsonProperty("u")]
        public string schoolID { get; set; }

        /// <summary>
        /// i：出生时间相较于当前剩余游戏天数
        /// </summary>
        [JsonProperty("i")]
        public int residueDay { get; set; }
        
        /// <summary>
        /// o弟子随机字符串ID
        /// </summary>
        [JsonProperty("o")]
        public string unitID { get; set; }
        
        /// <summary>
        /// p: 道具身上装备的天赋技能
        /// </summary>
        [JsonProperty("p")]
        public string skills { get; set; }

        /// <summary>
        /// a：道具身上装备的左手天赋技能
        /// </summary>
        [JsonProperty("a")]
        public string skillLeft { get; set; }

        /// <summary>
        /// s：道具身上装备的右手天赋技能
        /// </summary>
        [JsonProperty("s")]
        public string skillRight { get; set; }

        /// <summary>
        /// d：道具身上装备的绝学技能
        /// </summary>
        [JsonProperty("d")]
        public string ultimate { get; set; }

        /// <summary>
        /// f：弟子拥有的本命技能
        /// </summary>
        [JsonProperty("f")]
        public List<string> abilitys { get; set; }

        /// <summary>
        /// g：弟子所在位置
        /// </summary>
        [JsonProperty("g")]
        public string step { get; set; }

        /// <summary>
        /// h：私下道具
        /// </summary>
        [JsonProperty("h")]
        public List<string> props { get; set; }

        /// <summary>
        /// j：装备道具
        /// </summary>
        [JsonProperty("j")]
        public List<string> equips { get; set; }

        /// <summary>
        /// k：所有玩法任务
        /// </summary>
        [JsonProperty("k")]
        public object allActionMartial { get; set; }

        /// <summary>
        /// l：所有任务
        /// </summary>
        [JsonProperty("l")]
        public object allTask { get; set; }

        /// <summary>
        /// z: 弟子道具数据
        /// </summary>
        [JsonProperty("z")]
        public PropData propData { get; set; }

        /// <summary>
        /// x：弟子关系
        /// </summary>
        [JsonProperty("x")]
        public object relationData { get; set; }

        /// <summary>
        /// c：弟子ai行为路线
        /// </summary>
        [JsonProperty("c")]
        public object aiData { get; set; }
        /// <summary>
        /// v：对象组数据
        /// </summary>
        [JsonProperty("v")]
        public object objData { get; set; }

    }

    /// <summary>
    /// q弟子属性信息
    /// </summary>
    public class PropertyData
    {
        /// <summary>
        /// q: 弟子命名数组：姓氏，可以有复姓，名字，道号（几乎无用），江湖人称
        /// </summary>
        [JsonProperty("q")]
        public List<string> name { get; set; }

        /// <summary>
        /// w: 对应Dataclass1.xml的单位类型Type
        /// </summary>
        [JsonProperty("w")]
        public object battleModelData { get; set; }

        /// <summary>
        /// e：模型信息
        /// </summary>
        [JsonProperty("e")]
        public object modelData { get; set; }

        /// <summary>
        /// r：// 性别，属于枚举：SEX,比如M_SEX开头的是男性，反之F_SEX开头的是女性。书里还有个SEX_MAX特殊项来规范表示类型数组的数量。下同
        /// </summary>
        [JsonProperty("r")]
        public int sex { get; set; }

        /// <summary>
        /// t://种族，属于枚举：Race
        /// </summary>
        [JsonProperty("t")]
        public int race { get; set; }
        
        /// <summary>
        /// y：岁数，根据游戏年数变化
        /// </summary>
        [JsonProperty("y")]
        public int age { get; set; }

        /// <summary>
        /// u:寿命
        /// </summary>
        [JsonProperty("u")]
        public int life { get; set; }

        /// <summary>
        /// i：容貌
        /// </summary>
        [JsonProperty("i")]
        public int beauty { get; set; }

        /// <summary>
        /// o标准值，后天培养可提升，或者通过搜集好感的购买进行
        /// </summary>
        [JsonProperty("o")]
        public int standUp { get; set; }

        /// <summary>
        /// p：参考值，影响标准值提升速度，通过先天命运额外产生
        /// </summary>
        [JsonProperty("p")]
        public int standDown { get; set; }

        /// <summary>
        /// a:声望
        /// </summary>
        [JsonProperty("a")]
        public int reputation { get; set; }

        /// <summary>
        /// s：经验
        /// </summary>
        [JsonProperty("s")]
        public int exp { get; set; }

        /// <summary>
        /// d：等级ID，数组：对应GradeData.xml
        /// </summary>
        [JsonProperty("d")]
        public int gradeID { get; set; }

        /// <summary>
        /// f:内功性格
        /// </summary>
        [JsonProperty("f")]
        public int inTrait { get; set; }

        /// <summary>
        /// g:外功一
        /// </summary>
        [JsonProperty("g")]
        public int outTrait1 { get; set; }

        /// <summary>
        /// h：外功二
        /// </summary>
        [JsonProperty("h")]
        public int outTrait2 { get; set; }

        /// <summary>
        /// j：// 潜能点数
        /// </summary>
        [JsonProperty("j")]
        public int abilityPoint { get; set; }

        /// <summary>
        /// we:// 潜能经验
        /// </summary>
        [JsonProperty("we")]
        public int abilityExp { get; set; }

        /// <summary>
        /// wr：潜能等级
        /// </summary>
        [JsonProperty("wr")]
        public int abilityUpLevel { get; set; }

        /// <summary>
        /// k：天赋
        /// </summary>
        [JsonProperty("k")]
        public int talent { get; set; }

        /// <summary>
        /// l：生命值
        /// </summary>
        [JsonProperty("l")]
        public int health { get; set; }

        /// <summary>
        /// z:生命值最大值
        /// </summary>
        [JsonProperty("z")]
        public int healthMax { get; set; }

        /// <summary>
        /// x：当前血量
        /// </summary>
        [JsonProperty("x")]
        public int hp { get; set; }
        
        /// <summary>
        /// c:血量最大值生命值计算：Aggressivity(属性：attack) = iAttack / ATTRIBUTE_RATIO + iPhyPower + wUpgradePower;Defence(属性：defense) = iDefense / ATTRIBUTE_RATIO + wUpgradePower;Health(属性：health) = (iHealth + wDefenceLv * 10) * ATTRIBUTE_RATIO +wUpgradePower * 10 + this.GetProperty("health") * 35
        /// </summary>
        [JsonProperty("c")]
        public int hpMax { get; set; }

        /// <summary>
        /// v：当前内力
        /// </summary>
        [JsonProperty("v")]
        public int mp { get; set; }

        /// <summary>
        /// b：内力最大值
        /// </summary>
        [JsonProperty("b")]
        public int mpMax { get; set; }
        
        /// <summary>
        /// n：当前精力
        /// </summary>
        [JsonProperty("n")]
        public int sp { get; set; }

        /// <summary>
        /// m：精力最大值
        /// </summary>
        [JsonProperty("m")]
        public int spMax { get; set; }

        /// <summary>
        /// 1:攻击
        /// </summary>
        [JsonProperty("1")]
        public int attack { get; set; }

        /// <summary>
        /// 2:防御
        /// </summary>
        [JsonProperty("2")]
        public int defense { get; set; }
        
        /// <summary>
        /// 3：移动速度
        /// </summary>
        [JsonProperty("3")]
        public int footSpeed { get; set; }

        /// <summary>
        /// 4:幸运
        /// </summary>
        [JsonProperty("4")]
        public int luck { get; set; }

        /// <summary>
        /// 5:魅力
        /// </summary>
        [JsonProperty("5")]
        public int energy { get; set; }

        /// <summary>
        /// 6:最大魅力
        /// </summary>
        [JsonProperty("6")]
        public int energyMax { get; set; }

        /// <summary>
        /// 7:暴击率
        /// </summary>
        [JsonProperty("7")]
        public int crit { get; set; }

        /// <summary>
        /// 8:暴击程度
        /// </summary>
        [JsonProperty("8")]
        public int critValue { get; set; }

        /// <summary>
        /// 9:格挡
        /// </summary>
        [JsonProperty("9")]
        public int guard { get; set; }

        /// <summary>
        /// 10:格挡程度
        /// </summary>
        [JsonProperty("qq")]
        public int guardValue { get; set; }

        /// <summary>
        /// 11:跑动速度
        /// </summary>
        [JsonProperty("qw")]
        public int moveSpeed { get; set; }

        /// <summary>
        /// 12:外功免疫率
        /// </summary>
        [JsonProperty("qe")]
        public int phycicalFree { get; set; }

        /// <summary>
        /// 13:内功免疫率
        /// </summary>
        [JsonProperty("qr")]
        public int magicFree { get; set; }

        /// <summary>
        /// 14:基本功激活入火
        /// </summary>
        [JsonProperty("qt")]
        public int basisFire { get; set; }

        /// <summary>
        /// 15:基本功激活入冰
        /// </summary>
        [JsonProperty("qy")]
        public int basisFroze { get; set; }

        /// <summary>
        /// 16:基本功激活入雷
        /// </summary>
        [JsonProperty("qu")]
        public int basisThunder { get; set; }

        /// <summary>
        /// 17:基本功激活入风
        /// </summary>
        [JsonProperty("qi")]
        public int basisWind { get; set; }

        /// <summary>
        /// 18:基本功激活入土
        /// </summary>
        [JsonProperty("qo")]
        public int basisEarth { get; set; }

        /// <summary>
        /// 19:基本功激活入木
        /// </summary>
        [JsonProperty("qp")]
        public int basisWood { get; set; }

        /// <summary>
        /// 20:基本功激活入剑
        /// </summary>
        [JsonProperty("qa")]
        public int basisSword { get; set; }

        /// <summary>
        /// 21:基本功激活入枪
        /// </summary>
        [JsonProperty("qs")]
        public int basisSpear { get; set; }

        /// <summary>
        /// 22:基本功激活入刀
        /// </summary>
        [JsonProperty("qd")]
        public int basisBlade { get; set; }

        /// <summary>
        /// 23:基本功激活入拳
        /// </summary>
        [JsonProperty("qf")]
        public int basisFist { get; set; }

        /// <summary>
        /// 24:基本功激活入掌
        /// </summary>
        [JsonProperty("qg")]
        public int basisPalm { get; set; }

        /// <summary>
        /// 25:基本功激活入指
        /// </summary>
        [JsonProperty("qh")]
        public int basisFinger { get; set; }

        /// <summary>
        /// 26:内功修炼
        /// </summary>
        [JsonProperty("qj")]
        public int refineElixir { get; set; }

        /// <summary>
        /// 27:外功修炼
        /// </summary>
        [JsonProperty("qk")]
        public int refineWeapon { get; set; }

        /// <summary>
        /// 28:轻功
        /// </summary>
        [JsonProperty("ql")]
        public int geomancy { get; set; }

        /// <summary>
        /// 29:符箓
        /// </summary>
        [JsonProperty("qz")]
        public int symbol { get; set; }

        /// <summary>
        /// 30:药术
        /// </summary>
        [JsonProperty("wq")]
        public int herbal { get; set; }

        /// <summary>
        /// 31:挖矿
        /// </summary>
        [JsonProperty("ww")]
        public int mine { get; set; }

        /// <summary>
        ///32:心情
        /// </summary>
        [JsonProperty("qx")]
        public int mood { get; set; }
        
        /// <summary>
        /// 33:心情最大值
        /// </summary>
        [JsonProperty("qc")]
        public int moodMax { get; set; }

        /// <summary>
        /// 34:喜好的道具Type
        /// </summary>
        [JsonProperty("qv")]
        public List<int> hobby { get; set; }

        /// <summary>
        ///35:幸运的先天命运表：LuckData;
        /// </summary>
        [JsonProperty("qb")]
        public List<BornLuck> bornLuck { get; set; }

        /// <summary>
        /// 36:通过获取幸运先天命运的数据：
        /// </summary>
        [JsonProperty("qn")]
        public object addLuck { get; set; }

        /// <summary>
        /// 37:心仪美女ID：ALL_PROPS_TYPE;
        /// </summary>
        [JsonProperty("qm")]
        public List<int> looksLove { get; set; }

    }

    /// <summary>
    /// 先天命运表：LuckData;
    /// </summary>
    public class BornLuck
    {
        /// <summary>
        /// The short keys q, w, e and t are the field names in the save JSON. Renaming a property
        /// is harmless, but changing a key string stops existing saves from reading into it.
        /// </summary>
        [JsonProperty("q")]
        public int id { get; set; }

        [JsonProperty("w")]
        public int duration { get; set; }

        [JsonProperty("e")]
        public int createTime { get; set; }

        /// <summary>
        /// Key "t" follows "e" directly, and no property here maps to "r". Keep the key strings
        /// exactly as the save data writes them rather than following the letter sequence.
        /// </summary>
        [JsonProperty("t")]
        public Dictionary<string, Object> objData { get; set; }

        /// <summary>
        /// Every new BornLuck starts with objData holding one key, "allObject", mapped to an empty
        /// object. A record created in code therefore writes "t" as {"allObject":{}} rather than
        /// null.
        /// </summary>
        public BornLuck()
        {
            objData = new Dictionary<string, object>();
            objData.Add("allObject", new Object());
        }

    }

    /// <summary>
    /// No JsonProperty attributes here, so the JSON names are the property names themselves,
    /// spelled and cased as written. Renaming any property changes the save format.
    /// </summary>
    public class PropData
    {
        /// <summary>
        /// Typed as object, so Newtonsoft keeps whatever shape the save holds (a JToken for objects
        /// and arrays) and writes it back out as read.
        /// </summary>
        public object lastUsePropsPillMonth { get; set; }
        public int totalSchoolMoney { get; set; }
        /// <summary>
        /// No initializer, so this stays null when the JSON omits the field. Check it before
        /// iterating.
        /// </summary>
        public List<AllProps> allProps { get; set; }
    }

    public class AllProps
    {
        /// <summary>
        /// Holds the owning disciple's id as a string, the same type as UnitInfo.unitID.
        /// </summary>
        [JsonProperty("q")]
        /// <summary>
        /// 所属弟子id
        /// </summary>
        public string soleID { get; set; }

        [JsonProperty("w")]
        /// <summary>
        /// 弟子获得道具实际物理id
        /// 其中4为弟子私聊道具
        /// 2为物品仓库
        /// </summary>
        public List<int> values { get; set; }

        /// <summary>
        /// Kept as a raw string; this class never parses it.
        /// </summary>
        [JsonProperty("e")]
        /// <summary>
        /// 道具物理信息，用于区分物品类型
        /// </summary>
        public string valuesStr { get; set; }
        /// <summary>
        /// values starts as an empty list. By default Newtonsoft fills an existing list instead of
        /// replacing it, so after reading it holds exactly the JSON entries. An item built in code
        /// writes "w" as [].
        /// </summary>
        public AllProps()
        {
            values = new List<int>();
        }
    }

}
