/// <summary>
/// Holds the game's Chinese mission text as static data with no logic beyond two lookups. It has
/// parallel title, quest-giver and special-condition arrays for 17 main and 17 branch missions, 30
/// loading tips and single objective prompts. The two methods return the text of one numbered step
/// within a mission. Index i of every main array and case i of the main lookup describe the same
/// mission, and the branch side is arranged the same way. Strings carry bracketed hex colour tags
/// closed by [-]: one colour for people and items, one for places, one for foes and required
/// counts.
/// </summary>
public class MissionString
{
	/// <summary>
	/// Position here is the mission ID, also used by MissionMainDescribe, both SpecialMissionMain
	/// lists and the case labels of GetLittleMissionMainDescribe. Inserting or reordering an entry
	/// shifts every later mission's text in all of them.
	/// </summary>
	public static string[] MissionMainTitle = new string[]
	{
		"新手的运气",
		"流星",
		"赏金猎人",
		"走丢的马",
		"只有威士忌",
		"阴郁的一天",
		"亲爱的小鹿",
		"走散的牛仔",
		"宝物猎人",
		"赏金猎人 II",
		"黄金三镖客",
		"这就是结局？",
		"混沌重生",
		"走丢的牛仔",
		"昆汀的困境",
		"新手的重头开始",
		"日落黄沙"
	};

	/// <summary>
	/// Each opening line is a speaker name inside the [36D80F] tag followed by the quote. Entry 15
	/// repeats entry 0 word for word, matching the restart title at the same position.
	/// </summary>
	public static string[] MissionMainDescribe = new string[]
	{
		"[36D80F]弗兰克[-]: 啊，你回来了！是准备出去找几个坏人射爆吗？",
		"[36D80F]夏娃[-]: 感觉无聊么？去靶场打几枪吧！",
		"[36D80F]布兰迪[-]: 想赚点钱么？我刚好有份好工作给你！",
		"[36D80F]罗斯[-]: 我有匹马在荒野中走丢了，你会帮我找到他带回来么？",
		"[36D80F]史密斯[-]: 这附近有些不显眼的收集品，试着找找，能卖个好价钱呢。",
		"[36D80F]海克托[-]: 嘿，兄弟！你敢进到这里面么，可能会出些怪事儿，嘻嘻……",
		"[36D80F]昆汀[-]: 要是你口袋里有鹿皮的话，我很乐意高价收购。",
		"[36D80F]查克[-]: 坏蛋们害得我和我兄弟走散了，你能帮我找到他带回来么？",
		"[36D80F]海克托[-]: 嘿，还是你！我听说那座矿里有一大堆宝物，你懂的，嘻嘻……",
		"[36D80F]布兰迪[-]: 有人在那片树林里看到了一个大坏蛋，去干掉他！",
		"[36D80F]弗兰克[-]: 很不想说这个但是，我们需要你去干掉那片墓地里的所有人，或者东西！",
		"[36D80F]夏娃[-]: 我们全都被困在了这个西部世界，我们一次又一次重复干着同样的事，请救我们出去！",
		"[36D80F]夏娃[-]: 不，你不该回来，有什么东西不对劲，这个世界非常不对劲！",
		"[36D80F]史密斯[-]: 嘿，你是……新来的？奇了怪了，我认得你的脸，但是我从没见过你。",
		"[36D80F]昆汀[-]: 我真的不记得的我是怎么来到这的了，还有那些动物，它们，它们真的不该在这！",
		"[36D80F]弗兰克[-]: 啊，你回来了！是准备出去找几个坏人射爆吗？",
		"[36D80F]威廉[-]: 这个很简单，杀掉所有人就行了。"
	};

	/// <summary>
	/// Valid indices run 0 to 16. Anything outside that range throws IndexOutOfRangeException,
	/// unlike the step lookups, which return string.Empty.
	/// </summary>
	public static string[] MissionBranchTitle = new string[]
	{
		"贪婪的赌徒",
		"Darts",
		"靶场骑手",
		"唯快不破",
		"亡于林中",
		"墓地鬼影",
		"狂野之狼",
		"赤裸之熊",
		"笼中虎豹",
		"走散的牛仔 II",
		"赏金猎人 III",
		"丧尸杀手",
		"怪物猎人",
		"杀戮机器",
		"陌生人任务",
		"昆汀的失踪",
		"鬼魂与荣耀"
	};

	/// <summary>
	/// Order also carries the story: entry 9 continues the lost-cowboy mission at main index 7, as
	/// the matching titles show.
	/// </summary>
	public static string[] MissionBranchDescribe = new string[]
	{
		"[36D80F]克里斯[-]: 那些家伙永远都在那玩牌，我想赶走他们！",
		"[36D80F]克里斯[-]: 那些飞镖不只是装饰，去飞几手吧。",
		"[36D80F]罗斯[-]: 试试挑战记录，成为真正的靶场骑手吧！",
		"[36D80F]夏娃[-]: 决斗一直是这最受欢迎的消遣活动，如果，你懂的，你不怕死的话。",
		"[36D80F]弗兰克[-]: 那片树林最近不怎么太平，你要是有时间就去看看怎么回事儿。",
		"[36D80F]弗兰克[-]: 我懂我懂，这次是墓地了。小心点，那儿不只有人类。",
		"[36D80F]昆汀[-]: 嘿，是时候去野外打猎了，去干掉些野狼剥皮吧。",
		"[36D80F]昆汀[-]: 你在那片树林里见过熊么？我听说一张熊皮换来的金子能让你挥霍好一段时间！",
		"[36D80F]昆汀[-]: 看上去你很熟练，但是这次，一定要非常小心，它既灵活且凶狠，尽管如此，物有所值。",
		"[36D80F]诺里斯[-]: 嘿，是我，诺里斯，多谢上次你救了我，但是我很久没见过我兄弟了，你能帮我找到他么？",
		"[36D80F]布兰迪[-]: 还待着呢？我听说YKW的头值不少钱，上次调查的时候他藏在一个洞穴里。",
		"[36D80F]威廉[-]: 三分钟内，杀掉所有丧尸。",
		"[36D80F]威廉[-]: 三分钟内，杀掉所有怪物。",
		"[36D80F]威廉[-]: 三分钟内，杀掉所有敌人。",
		"[36D80F]陌生人[-]: 你得赶快，他有危险，我们也是！",
		"[36D80F]昆汀[-]: 我想我丢了些东西在那个洞穴里，你能帮帮忙么？",
		"[36D80F]弗兰克[-]: 我有说过让你调查墓地么？该死，我老人家没办法干这个！"
	};

	/// <summary>
	/// Slot 11 is string.Empty both here and in SpecialMissionMainDescibe2, so that mission has no
	/// condition text in either list.
	/// </summary>
	public static string[] SpecialMissionMainDescibe1 = new string[]
	{
		"2 次爆头",
		"达到10连击",
		"超过50%命中率",
		"150秒内完成",
		"180秒内完成",
		"用刀杀掉3个或以上的丧尸",
		"1颗子弹杀掉一头鹿",
		"3次爆头",
		"超过60%命中率",
		"在马背上杀掉峡谷的敌人",
		"5次爆头",
		string.Empty,
		"超过70%命中率",
		"用刀杀掉8个或以上的敌人",
		"200秒内完成",
		"15次爆头",
		"在马背上杀掉所有敌人"
	};

	/// <summary>
	/// This list is read together with the first list at the same index. For example, mission 3
	/// pairs the 150-second goal there with the 110-second goal here.
	/// </summary>
	public static string[] SpecialMissionMainDescibe2 = new string[]
	{
		"超过50%命中率",
		"赢得1000金币",
		"只用手枪",
		"110秒内完成",
		"只用霰弹枪",
		"不使用血瓶",
		"超过70%命中率",
		"只用霰弹枪",
		"不要使用血瓶",
		"只用手枪",
		"用刀杀掉5个或以上的敌人",
		string.Empty,
		"只用霰弹枪",
		"10次爆头",
		"不要使用血瓶",
		"超过80%命中率",
		"只用手枪"
	};

	/// <summary>
	/// Entries 6 to 8 share the 120-second text and pair with the no-damage entries at the same
	/// positions in SpecialMissionBranchDescibe2.
	/// </summary>
	public static string[] SpecialMissionBranchDescibe1 = new string[]
	{
		"5回合内完成",
		"2回合内完成",
		"赢得金牌",
		"单次完成",
		"只用手枪",
		"4次爆头",
		"120秒内完成",
		"120秒内完成",
		"120秒内完成",
		"超过70%命中率",
		"用刀杀掉3个或以上的敌人",
		"用刀杀掉5个或以上的丧尸",
		"用刀杀掉5个或以上的怪物",
		"用刀杀掉5个或以上的敌人",
		"3分钟内完成",
		"只用霰弹枪",
		"不要使用血瓶"
	};

	/// <summary>
	/// This list must stay at 17 entries, since one branch ID indexes all four branch arrays.
	/// </summary>
	public static string[] SpecialMissionBranchDescibe2 = new string[]
	{
		"赢得1000金币",
		"赢得1000金币",
		"赢得1000金币",
		"赢得1500金币",
		"超过60%命中率",
		"不要使用血瓶",
		"不要受伤",
		"不要受伤",
		"不要受伤",
		"只用手枪",
		"10次爆头",
		"不要使用血瓶",
		"不要使用血瓶",
		"只用霰弹枪",
		"超过80%命中率",
		"15次爆头",
		"只用手枪"
	};

	/// <summary>
	/// The tips are not tied to mission IDs. Any index from 0 to 29 gives a tip, so
	/// LoadingTips.Length works as the exclusive upper bound of a random pick.
	/// </summary>
	public static string[] LoadingTips = new string[]
	{
		"解决敌人变的棘手了？升级你的武器来提升攻击伤害！",
		"材料，可以从敌人或宝箱处掉落，用它们来升级你的枪械。",
		"你可以在商店贩卖的宝箱中找到许多宝物和资源。",
		"一些动物只在一天内特定的时间段外出，确保你不会错过它们。",
		"不要离你的敌人太远，从过远处射击会降低枪械伤害。",
		" 这个城镇有名字么，好吧，就叫“城镇”，“城镇”“城镇”，你开心了？",
		"如果你在这个世界的任何一个角落被干掉了，你可以在这个酒吧复活，这儿永远安全可靠。",
		"城镇边上的峡谷宽广且四通八达，正如你在地图上看到的。",
		"被遗弃的监狱，曾经是那些极恶的罪犯的地盘。现在？ 你干嘛不自己去看看？",
		"看来西部也不是只有黄沙，如果你想要呼吸些新鲜空气就去那片树林里吧。",
		"看上去墓地永远见不到阳光，有人说是因为那儿的阴暗生物。",
		"一定要小心那个神秘洞穴里的怪物们，高伤害武器的使用必不可少。",
		"穿着一整套衣服会提供一些特殊加成。",
		"威士忌酒瓶，你知道这个的，藏在这个世界的任何地方，价值巨大，我是在说，巨大！",
		"弗兰克，城镇的治安官，就，别去找城镇治安官的麻烦。",
		"克里斯是酒吧的主人，不是酒保，他痛恨别人这么叫他。",
		"夏娃，多美妙的名字，你肯定想知道她怎么流落到这儿的。",
		"罗斯，一个普普通通的马夫，不特别，不英勇，甚至不知道他为什么在这儿。",
		"好老头史密斯，最早住在镇上的人们之一，你不会想在他工作的时候打扰他的。",
		"布兰迪一直在酒吧里，看着从来没清醒过，你可能会惊讶于他经历过的事。",
		"海克托是你生命中必要遇见的人，怪异、邪恶且阴险。",
		"昆汀……等等，谁给这家伙起的名字？你真的没名字好起了？！顺带一提，他是个生意人。",
		"查克是个新来的牛仔，在他兄弟的陪同下寻找着宝物，我想。",
		"你很难把诺里斯称作是个牛仔，鼠仔更靠谱！",
		"要是你在这待得够久，你会见到威廉，一个来自别处的让你眼熟的男人。",
		"狐狸很容易在镇子外面见到，它的皮可以用来扩充你的血瓶容量。",
		"鹿很容易在树林里见到，它的皮可以用来扩充你的大血瓶容量。",
		"狼，通常待在墓地里，你可以用它们的皮来扩充你的手枪子弹容量。",
		"熊，体型巨大且脾气暴躁，有时会在树林里见到，它们的皮足以用来扩充霰弹枪弹药容量。",
		"美洲豹，一种稀有动物，有时能在监狱里见到，你可以用它们的皮来扩充步枪弹药容量。"
	};

	/// <summary>
	/// These prompts are single fixed strings with no ID or step, so they are read whole rather
	/// than looked up.
	/// </summary>
	public static string MissionArrivePos = "跟随小地图去往目的地！";

	public static string MissionArriveScene = "跟随小地图去往目标现场！";

	public static string MissionAcceptPos = "跟随小地图，去往目的地并接受任务！";

	public static string MissionKillEnemy = "小心，敌人过来了！";

	public static string MissionSmallGame = "赢下小游戏！";

	public static string MissionFindHorse = "去吧，找到现场内的马匹！";

	public static string CanNotRideHorse = "你不能在这骑马！";

	/// <summary>
	/// This field holds the same text as MissionFindHorse but is a separate field, so changing one
	/// leaves the other as it is.
	/// </summary>
	public static string MissionFindHorseCanNotRide = "去吧，找到现场内的马匹！";

	public static string MissionFindHorseMustRide = "你必须骑马去村庄！";

	/// <summary>
	/// The switch picks the mission and an if chain then matches the step. A step with no match
	/// breaks out of the switch and, like an unknown ID, falls through to string.Empty, so callers
	/// get empty text rather than an exception. For example, (2, 3) returns the kill-all text for
	/// the far side of the canyon, while (2, 4) returns string.Empty.
	/// </summary>
	public static string GetLittleMissionMainDescribe(int ID, int index)
	{
		switch (ID)
		{
		// Case 15 reuses step 0's investigate-the-house text as its own opening.
		case 0:
			if (index == 0)
			{
				return "去调查[17B5FF]破损的房屋[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 1:
			if (index == 0)
			{
				return "到达[36D80F]“射爆他们”游戏";
			}
			if (index == 1)
			{
				return "在“射爆他们”游戏内通过至少[E71E1D]2 回合[-]";
			}
			break;
		// The four steps form two go-then-fight pairs. Steps 1 and 3 return identical text, so
		// only the step number tells those stages apart.
		case 2:
			if (index == 0)
			{
				return "前往 [17B5FF]峡谷[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "前往[17B5FF]峡谷另一边[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 3:
			if (index == 0)
			{
				return "去往[17B5FF]监狱[-]";
			}
			if (index == 1)
			{
				return "找到[36D80F]马匹[-]";
			}
			if (index == 2)
			{
				return "把马匹带回[36D80F]罗斯[-]处";
			}
			break;
		// Each step is one whiskey hunt in its own area, in desert, woods, graveyard order.
		case 4:
			if (index == 0)
			{
				return "在[17B5FF]沙漠[-]中找到并射爆[36D80F]威士忌[-]";
			}
			if (index == 1)
			{
				return "在[17B5FF]树林[-]中找到并射爆[36D80F]威士忌[-]";
			}
			if (index == 2)
			{
				return "在 [17B5FF]墓地[-]中找到并射爆[36D80F]威士忌[-]";
			}
			break;
		// Steps 2 to 4 return the same kill-zombies text for three separate stages.
		case 5:
			if (index == 0)
			{
				return "进入[17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "调查 [17B5FF]房屋[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]丧尸[-]";
			}
			break;
		case 6:
			if (index == 0)
			{
				return "前往[17B5FF]树林[-]";
			}
			if (index == 1)
			{
				return "收集3张[36D80F]鹿皮[-]";
			}
			if (index == 2)
			{
				return "回去找 [36D80F]昆汀[-]";
			}
			break;
		case 7:
			if (index == 0)
			{
				return "去往[17B5FF]监狱[-]";
			}
			if (index == 1)
			{
				return "杀光[E71E1D]敌人[-]并找到[36D80F]诺里斯[-]";
			}
			if (index == 2)
			{
				return "解决掉[E71E1D]敌人[-]并回去找[36D80F]查克[-]";
			}
			break;
		// Six steps, ending with the boss fight at index 5.
		case 8:
			if (index == 0)
			{
				return "调查[17B5FF]洞穴[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]怪物[-]";
			}
			if (index == 2)
			{
				return "前往[17B5FF]洞穴[-]更深处";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]怪物[-]";
			}
			if (index == 4)
			{
				return "调查[17B5FF]逃脱地区[-]";
			}
			if (index == 5)
			{
				return "干掉[E71E1D]怪物首领[-]";
			}
			break;
		case 9:
			if (index == 0)
			{
				return "前往[17B5FF]树林[-]";
			}
			if (index == 1)
			{
				return "解决掉[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "到达[17B5FF]树林[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 10:
			if (index == 0)
			{
				return "前往 [17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "进入[17B5FF]墓地[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			if (index == 5)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			break;
		case 11:
			if (index == 0)
			{
				return "离开酒吧";
			}
			if (index == 1)
			{
				return "干掉城镇里所有[E71E1D]人[-] ";
			}
			if (index == 2)
			{
				return "离开城镇";
			}
			break;
		case 12:
			if (index == 0)
			{
				return "调查酒吧外出了什么事";
			}
			if (index == 1)
			{
				return "杀掉出现的[E71E1D]凶狠的动物[-] ";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		// This is the longest main chain, with 11 steps from 0 to 10. Two opening steps (find the
		// cowboys, clear the canyon) are followed by three rounds of investigate, fight-and-talk
		// and bring-back, in graveyard, prison and woods order.
		case 13:
			if (index == 0)
			{
				return "在别处找到[36D80F]3名走丢的牛仔[-] ";
			}
			if (index == 1)
			{
				return "干掉峡谷内的[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "调查[17B5FF]墓地来找到 [36D80F]走丢的牛仔[-][-]";
			}
			if (index == 3)
			{
				return "杀光[E71E1D]敌人[-]并跟[36D80F]走丢的牛仔[-]对话";
			}
			if (index == 4)
			{
				return "把[36D80F]走丢的牛仔[-] 带回去";
			}
			if (index == 5)
			{
				return "调查[17B5FF]监狱[-]来找到另一个[36D80F]走丢的牛仔[-]";
			}
			if (index == 6)
			{
				return "杀光[E71E1D]敌人[-]并跟[36D80F]走丢的牛仔[-]对话";
			}
			if (index == 7)
			{
				return "把[36D80F]走丢的牛仔[-] 带回去";
			}
			if (index == 8)
			{
				return "调查[17B5FF]树林[-]来找到最后一个[36D80F]走丢的牛仔[-][-]";
			}
			if (index == 9)
			{
				return "杀光[E71E1D]敌人[-]并跟[36D80F]走丢的牛仔[-]对话";
			}
			if (index == 10)
			{
				return "把[36D80F]走丢的牛仔[-] 带回去";
			}
			break;
		// All four steps return the same hunt-and-skin text. Index 4 and above gives string.Empty.
		case 14:
			if (index == 0)
			{
				return "干掉所有[E71E1D]动物[-]并收集它们的[36D80F]皮[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]动物[-]并收集它们的[36D80F]皮[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]动物[-]并收集它们的[36D80F]皮[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]动物[-]并收集它们的[36D80F]皮[-]";
			}
			break;
		// Seven steps that replay case 0's opening. Index 3 is the only step after the opening
		// that is not a fight.
		case 15:
			if (index == 0)
			{
				return "去调查[17B5FF]破损的房屋[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "似曾相识么? 回去找[36D80F]弗兰克[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 5)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 6)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 16:
			if (index == 0)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		}
		// Reached for any ID outside 0 to 16, and for any negative step or any step past a
		// mission's last listed index.
		return string.Empty;
	}

	/// <summary>
	/// Same switch-then-if shape and string.Empty fallback as GetLittleMissionMainDescribe, but the
	/// IDs follow the MissionBranch arrays. For example, (9, 7) returns the last step of the second
	/// lost-cowboy mission, and (9, 8) returns string.Empty.
	/// </summary>
	public static string GetLittleMissionBranchDescribe(int ID, int index)
	{
		switch (ID)
		{
		// Cases 0 to 3 each have two steps: reach a minigame, then meet its goal.
		case 0:
			if (index == 0)
			{
				return "去到[36D80F]二十一点[-]";
			}
			if (index == 1)
			{
				return "玩[36D80F]二十一点[-]并赢下[E71E1D]2 回合[-]";
			}
			break;
		case 1:
			if (index == 0)
			{
				return "去到[36D80F]“飞镖”游戏";
			}
			if (index == 1)
			{
				return "于[E71E1D]4 回合[-]内完成“飞镖”";
			}
			break;
		case 2:
			if (index == 0)
			{
				return "去到[36D80F]靶场骑手[-] 游戏";
			}
			if (index == 1)
			{
				return "在比赛中赢得至少[E71E1D]银奖[-]";
			}
			break;
		case 3:
			if (index == 0)
			{
				return "去到[36D80F]“快速拔枪”游戏";
			}
			if (index == 1)
			{
				return "通过“快速拔枪”游戏的全部[E71E1D]5 回合[-]";
			}
			break;
		case 4:
			if (index == 0)
			{
				return "去到[17B5FF]树林[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 5:
			if (index == 0)
			{
				return "去到[17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人和丧尸[-]";
			}
			break;
		// Steps 1 and 2 repeat the five-wolf-skin text, so collecting spans two step numbers
		// before the return step at 3.
		case 6:
			if (index == 0)
			{
				return "进入[17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "收集5张[36D80F]狼皮[-]";
			}
			if (index == 2)
			{
				return "收集5张[36D80F]狼皮[-]";
			}
			if (index == 3)
			{
				return "回去找[36D80F]昆汀[-]";
			}
			break;
		case 7:
			if (index == 0)
			{
				return "去到[17B5FF]树林[-]";
			}
			if (index == 1)
			{
				return "收集1张[36D80F]熊皮[-]";
			}
			if (index == 2)
			{
				return "回去找[36D80F]昆汀[-]";
			}
			break;
		case 8:
			if (index == 0)
			{
				return "去往[17B5FF]监狱[-]";
			}
			if (index == 1)
			{
				return "收集1张[36D80F]美洲豹皮[-]";
			}
			if (index == 2)
			{
				return "回去找[36D80F]昆汀[-]";
			}
			break;
		// Eight steps from 0 to 7. The objective moves from the graveyard to the cave when step 3
		// says the target is not there.
		case 9:
			if (index == 0)
			{
				return "去到[17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]丧尸";
			}
			if (index == 2)
			{
				return "回去找[36D80F]查克[-]";
			}
			if (index == 3)
			{
				return "查克不在这，去往[17B5FF]洞穴[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]怪物[-]";
			}
			if (index == 5)
			{
				return "找到[36D80F]查克[-]";
			}
			if (index == 6)
			{
				return "杀光 [E71E1D]怪物[-] 并跟[36D80F]查克[-]对话";
			}
			if (index == 7)
			{
				return "干掉[E71E1D]怪物[-] 并回去找[36D80F]诺里斯[-]";
			}
			break;
		case 10:
			if (index == 0)
			{
				return "去调查[17B5FF]洞穴[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人和怪物[-]";
			}
			if (index == 2)
			{
				return "前往[17B5FF]洞穴[-]更深处";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人和怪物[-]";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人和怪物[-]";
			}
			if (index == 5)
			{
				return "干掉所有[E71E1D]敌人和怪物[-]";
			}
			break;
		// Cases 11 to 13 are timed three-minute stages that each repeat one text. They differ only
		// in the foe named and in their stage counts of 5, 7 and 6.
		case 11:
			if (index == 0)
			{
				return "3分钟内干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 1)
			{
				return "3分钟内干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 2)
			{
				return "3分钟内干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 3)
			{
				return "3分钟内干掉所有[E71E1D]丧尸[-]";
			}
			if (index == 4)
			{
				return "3分钟内干掉所有[E71E1D]丧尸[-]";
			}
			break;
		case 12:
			if (index == 0)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 1)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 2)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 3)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 4)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 5)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			if (index == 6)
			{
				return "3分钟内干掉[E71E1D]怪物[-]";
			}
			break;
		case 13:
			if (index == 0)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			if (index == 1)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			if (index == 4)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			if (index == 5)
			{
				return "3分钟内干掉所有[E71E1D]敌人[-]";
			}
			break;
		case 14:
			if (index == 0)
			{
				return "去往[17B5FF]树林[-] 并找到其他陌生人";
			}
			if (index == 1)
			{
				return "干掉路上的所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "去往[17B5FF]树林[-] 并找到其他陌生人";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]并找到其他陌生人";
			}
			if (index == 4)
			{
				return "回到陌生人处";
			}
			break;
		// Steps 0 and 1 share the investigate-cave text. The later fight steps each add a
		// check-the-drops instruction.
		case 15:
			if (index == 0)
			{
				return "调查[17B5FF]洞穴[-]";
			}
			if (index == 1)
			{
				return "调查[17B5FF]洞穴[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]并检查掉落";
			}
			if (index == 3)
			{
				return "前往[17B5FF]洞穴[-]更深处";
			}
			if (index == 4)
			{
				return "干掉所有[E71E1D]敌人[-]并检查掉落";
			}
			if (index == 5)
			{
				return "干掉所有[E71E1D]敌人[-]并检查掉落";
			}
			if (index == 6)
			{
				return "干掉所有[E71E1D]敌人[-]并检查掉落";
			}
			if (index == 7)
			{
				return "回去找[36D80F]昆汀[-]";
			}
			break;
		// The longest branch chain, with ten steps. Return steps at 4, 8 and 9 surround two groups
		// of three fights.
		case 16:
			if (index == 0)
			{
				return "去到[17B5FF]墓地[-]";
			}
			if (index == 1)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 2)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 3)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 4)
			{
				return "回去找[36D80F]弗兰克[-]";
			}
			if (index == 5)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 6)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 7)
			{
				return "干掉所有[E71E1D]敌人[-]";
			}
			if (index == 8)
			{
				return "回去找[36D80F]弗兰克[-]";
			}
			if (index == 9)
			{
				return "回去找[36D80F]弗兰克[-]";
			}
			break;
		}
		// As in the main lookup, an unknown ID or step yields string.Empty.
		return string.Empty;
	}
}
