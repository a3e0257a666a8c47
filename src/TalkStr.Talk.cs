/*
 * Chooses what an NPC says when spoken to. GetTalkString reads TalkNPC and, for most speakers, the
 * Story value of the PlayerData component reached through PD. It then writes one line into
 * TalkString, with the speaker's name before the first line break. Nothing else is read or
 * changed.
 */
using UnityEngine;

public partial class TalkStr : MonoBehaviour
{
    /// <summary>
    /// The NPC blocks are separate ifs on distinct constants, so at most one of them writes
    /// TalkString. A TalkNPC with no block leaves TalkString as it was. Inside a block the Story
    /// bounds rise, so the first bound that Story is under picks the line.
    /// </summary>
    public void GetTalkString()
    {
        if (TalkNPC == 101)
        {
            // Story 200 and above shows the second line.
            if (PD.GetComponent<PlayerData>().Story < 200)
            {
                TalkString = "书店老头:\n去吧，我会祈祷你一路平安的";
            }
            else
            {
                TalkString = "书店老头:\n欢迎回家，稍微休息下吧";
            }
        }
        // The line changes as Story passes 203, 205, 208, 217, 219 and 317. For example, Story 210
        // is not under 203, 205 or 208, so it stops at the under-217 line.
        if (TalkNPC == 201)
        {
            if (PD.GetComponent<PlayerData>().Story < 203)
            {
                TalkString = "利德:\n那家伙还没回来，你先到处转转吧";
            }
            else if (PD.GetComponent<PlayerData>().Story < 205)
            {
                TalkString = "利德:\n那家伙好像已经回来了，你去找他吧";
            }
            else if (PD.GetComponent<PlayerData>().Story < 208)
            {
                TalkString = "利德:\n哦，你今天第一次打零工啊，加油哦，如果觉得太危险就回来练练，别勉强啊";
            }
            else if (PD.GetComponent<PlayerData>().Story < 217)
            {
                TalkString = "利德:\n啧，终于要再次面对他了吗，啊，没什么，我自言自语而已，这次任务相当危险，你一定要保护好自己";
            }
            else if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "利德:\n你又要踏上旅程了啊，祝你一路平安，有时间也回来看看吧，阿库玛应该也会想见见你的";
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "利德:\n今天有空来玩了？记得留意我跟你说的那件事啊";
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "利德:\n想回来玩玩随时都可以，佣兵团里你们每一个人都是我的家人";
            }
        }
        // Same scheme, with the changes at 208, 217, 219 and 317.
        if (TalkNPC == 202)
        {
            if (PD.GetComponent<PlayerData>().Story < 208)
            {
                TalkString = "英斯塔:\n打不过就跑啊，你可别死外边了";
            }
            else if (PD.GetComponent<PlayerData>().Story < 217)
            {
                TalkString = "英斯塔:\n唉，要是我当初没有把那家伙从路边捡回来就好了，就不会有这么多事了";
            }
            else if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "英斯塔:\n快走吧，你该不会舍不得我们吧，你可是信使，在一个地方扎根了可不行";
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "英斯塔:\n最近团长怎么坐立不安的。。。难道。。。他又欠别人钱了？！不行，我得去和他好好谈谈";
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "英斯塔:\n没想到团长曾经遇到了那种事情，不过有我们在，就会让团长天天笑着过日子";
            }
        }
        // Here the changes come at 219 and 317 only.
        if (TalkNPC == 203)
        {
            if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "阿库玛:\n如果你哪天需要一个军师一样的角色的话就来找我吧，打仗这方面我还挺擅长的，虽然你应该不喜欢打仗，不过一定程度的自卫还是必要的";
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "阿库玛:\n最近团长怎么总感觉有什么事瞒着我们，我跟英斯塔商量后他天天吃饭上厕所睡觉都跟着团长，但是就算这样也没有弄清楚团长到底怎么了，你有什么头绪吗";
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "阿库玛:\n为什么你们三个一回来就带了这么多人，所以你们到底瞒着我干什么了，我也想跟你们一起去偷。。。啊不是，招人";
            }
        }
        // Shown whatever the Story value. 4011 below is a separate id with its own line, so the
        // two never both match.
        if (TalkNPC == 401)
        {
            TalkString = "雅典娜:\n在找到解决死毒的办法之前，我们是不会给你们提供进入死亡区的技术支持的，不能让你们也死在死毒之下";
        }
        if (TalkNPC == 4011)
        {
            TalkString = "雅典娜:\n\n你说找到了一种植物也许能够对付死毒？\n其实不瞒你说，我们最近也听闻了有这种植物存在的消息\n听说特雷德之前一直在控制这个消息，好像是想要独吞相关技术，而知道消息的线人因为特雷德给的报酬丰厚所以也约定俗成向外保密，不过最近特雷德好像发生了什么导致他们无法再从特雷德那里获取收益所以这种约定也就自然而然的被打破了。。。\n无论如何，如果你能获得这种植物，就交给托特吧，他会利用植物制作出抗毒血清，你还可以在我们这里购买防护服，这东西可以减缓死亡区对你的伤害";
        }
        // 402, 601 and 602 each have one fixed line, whatever the Story value.
        if (TalkNPC == 402)
        {
            TalkString = "托特:\n(在打瞌睡)";
        }
        if (TalkNPC == 601)
        {
            TalkString = "嫉妒:\n。。。看着我干嘛";
        }
        if (TalkNPC == 602)
        {
            TalkString = "南丁格尔:\n尽量别让自己受伤";
        }
        // For 701 to 703 both bounds of each band are strict, so Story 711 or 714, any value up to
        // 700 and any value from 800 all fall to the final else. For example, Story 711 fails >
        // 700 && < 711, also fails > 711, and gets the last line.
        if (TalkNPC == 701)
        {
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "旅店老板:\n有啥要干的事赶紧做完了，老赖我这儿白吃白喝得把我吃垮了。。。啥，你真要付钱？你这人咋这么实诚呢，不用了，已经有人付过了，是谁？自己猜去";
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "旅店老板:\n辛亏你还平安回来了，白费我这么大劲找那么多人来想办法引发混乱，唉，不过我也没想到这些贫民们这么好说话，也许正因为是你我二人吧";
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "旅店老板:\n唉，挺好一人怎么就断了手，本来都说让他们白住了，还非得塞钱给我。。。啊，你怎么在这儿？没什么，我自言自语呢";
            else
                TalkString = "旅店老板:\n你怎么又来了，这次不给你白住了啊，再白住我店得垮了";
        }
        // Uses the same bands as 701.
        if (TalkNPC == 702)
        {
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "瑞柏林:\n唉，今天晚饭吃什么呢";
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "瑞柏林:\n没想到你最后能让那队长自食其果。。。我为什么会知道这件事？因为啊。。。我其实偷偷找了几个人，如果你有个万一了，我们就冲进去把你给救出来，不要乱来？明明乱来的是你好吧";
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "瑞柏林:\n嫉妒老哥怎么成这样了。。。你问我怎么跟他关系这么好了？你难道不知道吗？每天晚上睡觉之前我们大家都会去找嫉妒老哥玩，他也经常教我们一些格斗术，说以后如果不得不离开特雷德去废土上的话，这些东西会派上用场的";
            else
                TalkString = "瑞柏林:\n哟，你又来了，今天也要给我们讲课吗？";
        }
        // Same bands as 701 and 702.
        if (TalkNPC == 703)
        {
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "诺布尔:\n瑟夫管家。。。不知道你如今过得怎么样了。。。";
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "诺布尔:\n还好你回来了，那队长这么简单就这么把你放了？啊？那人已经没了？什么意思啊。。。";
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "诺布尔:\n感觉我今天挺开心的？确实。。。因为我见到一个很久不见的朋友了";
            else
                TalkString = "诺布尔:\n你又来了？要一起喝个下午茶吗？从你离开之后贫民们组织了一场罢工运动，而且在老板的资助下我的生意渐渐有了起色，现在的生活比以前好了不少了，所以。。。呵呵。。。以前丢下的习惯又被我捡回来了";
        }
    }
}
