/*
 * Chooses the dialogue lines and the on-screen hint for the player's current story progress.
 * GetStoryStr reads the Story counter from the PlayerData component on PD, and at one step also
 * its Sline value, then writes into the TalkStr component on OD. SMS gets a copy of one of the
 * Story1 to Story50 arrays, and StoryM gets a hint string. The method runs two separate chains,
 * the first matching exact Story values and the second matching ranges, so the two outputs are
 * picked independently. SMS and StoryM only reflect Story as it was at the last call.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class TalkStr : MonoBehaviour
{
    /// <summary>
    /// Every call replaces SMS, but StoryM is replaced only when Story falls in one of the hint
    /// ranges below. Both outputs, and the StoryN sources, are read and written through OD's
    /// TalkStr rather than through this instance's own fields.
    /// </summary>
    public void GetStoryStr()
    {
        // Exact-match chain: each listed Story value maps to one StoryN array, with values
        // clustered in blocks from 0 and 1xx up to 7xx and the array numbers rising with Story.
        // Unlisted values such as 101 or 203 reach the final else. Each test calls
        // GetComponent<PlayerData>() again, so if PD has no PlayerData component the first
        // comparison throws a NullReferenceException.
        if (PD.GetComponent<PlayerData>().Story == 0)
        {
            // SMS gets a fresh array sized to the source before the copy, so SMS and Story1 are
            // distinct arrays. Later writes to SMS elements leave Story1 unchanged, and SMS always
            // has the same length as the chosen source.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story1.Length];
            // CopyTo from index 0 fills the whole new array because its length came from the same
            // source. The same allocate-then-copy pair repeats in every branch below with a
            // different StoryN.
            OD.GetComponent<TalkStr>().Story1.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 102)
        {
            // Story 102 is also the lower bound of the second hint range in the chain below. At
            // 102 the player gets Story2's lines together with the hint for 102 up to 200.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story2.Length];
            OD.GetComponent<TalkStr>().Story2.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 201)
        {
            // Story 201 selects Story3's lines, but no hint range contains 201: one range stops
            // below 201 and the next starts at 202. At this step StoryM keeps whatever the
            // previous call left there.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story3.Length];
            OD.GetComponent<TalkStr>().Story3.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 204)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story4.Length];
            OD.GetComponent<TalkStr>().Story4.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 207)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story5.Length];
            OD.GetComponent<TalkStr>().Story5.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 209)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story6.Length];
            OD.GetComponent<TalkStr>().Story6.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 211)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story7.Length];
            OD.GetComponent<TalkStr>().Story7.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 213)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story8.Length];
            OD.GetComponent<TalkStr>().Story8.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 215)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story9.Length];
            OD.GetComponent<TalkStr>().Story9.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 217)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story10.Length];
            OD.GetComponent<TalkStr>().Story10.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }

        else if (PD.GetComponent<PlayerData>().Story == 302)
        {
            // Story 302 opens the 3xx block. Like 201, it lies between hint ranges (218 to 300 and
            // 303), so StoryM is left as it was when Story is 302.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story11.Length];
            OD.GetComponent<TalkStr>().Story11.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 304)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story12.Length];
            OD.GetComponent<TalkStr>().Story12.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 306)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story13.Length];
            OD.GetComponent<TalkStr>().Story13.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 308)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story14.Length];
            OD.GetComponent<TalkStr>().Story14.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 310)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story15.Length];
            OD.GetComponent<TalkStr>().Story15.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 312)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story16.Length];
            OD.GetComponent<TalkStr>().Story16.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 315)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story17.Length];
            OD.GetComponent<TalkStr>().Story17.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }

        else if (PD.GetComponent<PlayerData>().Story == 402)
        {
            // The 4xx block has only two dialogue steps. 402 also falls in the 401 to 402 hint
            // range below, and 404 falls in the 403 to 404 range.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story18.Length];
            OD.GetComponent<TalkStr>().Story18.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 404)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story19.Length];
            OD.GetComponent<TalkStr>().Story19.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }

        else if (PD.GetComponent<PlayerData>().Story == 502)
        {
            // 502 also matches the single-value hint range 502 to below 503, so its lines and its
            // hint change together.
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story20.Length];
            OD.GetComponent<TalkStr>().Story20.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 504)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story21.Length];
            OD.GetComponent<TalkStr>().Story21.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 505)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story22.Length];
            OD.GetComponent<TalkStr>().Story22.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 507)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story23.Length];
            OD.GetComponent<TalkStr>().Story23.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 510)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story24.Length];
            OD.GetComponent<TalkStr>().Story24.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 512)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story25.Length];
            OD.GetComponent<TalkStr>().Story25.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 514)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story26.Length];
            OD.GetComponent<TalkStr>().Story26.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 516)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story27.Length];
            OD.GetComponent<TalkStr>().Story27.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 602)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story28.Length];
            OD.GetComponent<TalkStr>().Story28.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 604)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story29.Length];
            OD.GetComponent<TalkStr>().Story29.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 606)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story30.Length];
            OD.GetComponent<TalkStr>().Story30.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 608)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story31.Length];
            OD.GetComponent<TalkStr>().Story31.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 610)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story32.Length];
            OD.GetComponent<TalkStr>().Story32.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 612)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story33.Length];
            OD.GetComponent<TalkStr>().Story33.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 615)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story34.Length];
            OD.GetComponent<TalkStr>().Story34.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 617)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story35.Length];
            OD.GetComponent<TalkStr>().Story35.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 619)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story36.Length];
            OD.GetComponent<TalkStr>().Story36.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }

        else if (PD.GetComponent<PlayerData>().Story == 702)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story37.Length];
            OD.GetComponent<TalkStr>().Story37.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 704)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story38.Length];
            OD.GetComponent<TalkStr>().Story38.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 706)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story39.Length];
            OD.GetComponent<TalkStr>().Story39.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 708)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story40.Length];
            OD.GetComponent<TalkStr>().Story40.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 710)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story41.Length];
            OD.GetComponent<TalkStr>().Story41.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 712)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story42.Length];
            OD.GetComponent<TalkStr>().Story42.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 714)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story43.Length];
            OD.GetComponent<TalkStr>().Story43.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 716)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story44.Length];
            OD.GetComponent<TalkStr>().Story44.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 718)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story45.Length];
            OD.GetComponent<TalkStr>().Story45.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 720)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story46.Length];
            OD.GetComponent<TalkStr>().Story46.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 722)
        {
            // Story 722 is the only step with two dialogue variants. Sline equal to exactly 1
            // selects Story47, and any other Sline value, including 0 or a negative number,
            // selects Story48. Sline is read nowhere else, so it has no effect at other Story
            // values.
            if (PD.GetComponent<PlayerData>().Sline == 1)
            {
                OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story47.Length];
                OD.GetComponent<TalkStr>().Story47.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
            }
            else
            {
                OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story48.Length];
                OD.GetComponent<TalkStr>().Story48.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 724)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story49.Length];
            OD.GetComponent<TalkStr>().Story49.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story == 726)
        {
            OD.GetComponent<TalkStr>().SMS = new string[OD.GetComponent<TalkStr>().Story50.Length];
            OD.GetComponent<TalkStr>().Story50.CopyTo(OD.GetComponent<TalkStr>().SMS, 0);
        }
        else
        {
            // Any Story value not listed above, including negative values and anything past 726,
            // gets an empty array rather than null. Loops over SMS then see zero lines, and lines
            // left from the previous call are dropped.
            OD.GetComponent<TalkStr>().SMS = new string[0];
        }

        // Hint chain: ranges are tested in order and the first hit wins. Most are half-open, at
        // least a lower bound and below an upper bound, so a range like 202 to below 203 covers
        // only 202. Values in no range, for example 201, 204, 207, 500 or 800 and above, leave
        // StoryM exactly as it was before the call.
        if (PD.GetComponent<PlayerData>().Story < 102)
        {
            // Everything below 102 shares this first hint, including 0 and negative values.
            OD.GetComponent<TalkStr>().StoryM = "用【搭话】去找书店老头谈谈吧";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 102 && PD.GetComponent<PlayerData>().Story < 201)
        {
            // Covers 102 through 200. 201 is excluded by the strict upper bound, and the next
            // range begins at 202.
            OD.GetComponent<TalkStr>().StoryM = "上完了老师的最后一课，踏上传学之路吧，用【前进】选择【剧情】推进剧情";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 202 && PD.GetComponent<PlayerData>().Story < 203)
        {
            OD.GetComponent<TalkStr>().StoryM = "在【佣兵集落】用【前进】【在附近转转】";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 203 && PD.GetComponent<PlayerData>().Story < 204)
        {
            // Covers only 203. The following range starts at 205, so at 204, which has Story4's
            // lines, StoryM is not replaced.
            OD.GetComponent<TalkStr>().StoryM = "在【佣兵集落】用【搭话】去找英斯塔";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 205 && PD.GetComponent<PlayerData>().Story < 206)
        {
            OD.GetComponent<TalkStr>().StoryM = "【技能】中的雇佣兵天赋已可启用，用【搭话】中的【悬赏令】接取悬赏，如果都不想接取，就【在附近转转】回来看看更新后的悬赏吧";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 206 && PD.GetComponent<PlayerData>().Story < 207)
        {
            OD.GetComponent<TalkStr>().StoryM = "在【佣兵集落】用【搭话】去向英斯塔报道";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 208 && PD.GetComponent<PlayerData>().Story < 209)
        {
            // Texts with a parenthesised note like this one are reached only at single values or a
            // pair: 208 here, then 307, 508, 613 to 614, and 713.
            OD.GetComponent<TalkStr>().StoryM = "(前方剧情副本，推荐等级6，在完成剧情之前无法退出，请做好存档等准备)\n\n【前进】【剧情】开始歼灭行动";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 218 && PD.GetComponent<PlayerData>().Story < 301)
        {
            OD.GetComponent<TalkStr>().StoryM = "【前进】【剧情】开始向军团出发";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 303 && PD.GetComponent<PlayerData>().Story < 304)
        {
            OD.GetComponent<TalkStr>().StoryM = "准备好之后用【搭话】找到暴怒和他一起去见军团领袖";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 305 && PD.GetComponent<PlayerData>().Story < 306)
        {
            OD.GetComponent<TalkStr>().StoryM = "准备好之后用【搭话】找到暴怒谈谈";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 307 && PD.GetComponent<PlayerData>().Story < 308)
        {
            OD.GetComponent<TalkStr>().StoryM = "(前方剧情副本，推荐等级10，在完成剧情之前无法退出，请做好存档等准备)\n\n【技能】中的暗杀者天赋已可启用，【前进】【剧情】前往弗雷姆前哨站";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 309 && PD.GetComponent<PlayerData>().Story < 315)
        {
            // Covers 309 through 314. 315, which has Story17's lines, and 316 are outside every
            // range, so StoryM keeps its previous value there.
            OD.GetComponent<TalkStr>().StoryM = "继续【前进】，与暴怒汇合";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 317 && PD.GetComponent<PlayerData>().Story < 400)
        {
            // This range and the next set the same text. Together they cover 317 to 399 and 401 to
            // 402, and 400 itself matches neither.
            OD.GetComponent<TalkStr>().StoryM = "【前进】【剧情】继续故事";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 401 && PD.GetComponent<PlayerData>().Story < 403)
        {
            OD.GetComponent<TalkStr>().StoryM = "【前进】【剧情】继续故事";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 403 && PD.GetComponent<PlayerData>().Story < 405)
        {
            // Covers 403 and 404, so at 404 Story19's lines appear with this hint.
            OD.GetComponent<TalkStr>().StoryM = "和雅典娜一起行动";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 405 && PD.GetComponent<PlayerData>().Story < 500)
        {
            // Covers 405 through 499. 500 and 501 match no range.
            OD.GetComponent<TalkStr>().StoryM = "目前还无法进入死亡区，继续剧情吧";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 502 && PD.GetComponent<PlayerData>().Story < 503)
        {
            OD.GetComponent<TalkStr>().StoryM = "继续前进";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 503 && PD.GetComponent<PlayerData>().Story < 505)
        {
            // Covers 503 and 504, so at 504 Story21's lines appear with this hint. 505 to 507 fall
            // outside every range, although 505 and 507 still select dialogue above.
            OD.GetComponent<TalkStr>().StoryM = "去找青对话";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 508 && PD.GetComponent<PlayerData>().Story < 509)
        {
            OD.GetComponent<TalkStr>().StoryM = "(前方剧情副本，推荐等级14，在完成剧情之前无法退出，请做好存档等准备)\n\n【技能】中的狂战士天赋已可启用，【剧情】去查看狼群情况";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 516 && PD.GetComponent<PlayerData>().Story < 600)
        {
            // Covers 516 through 599. 516 is also an exact value above, which pairs Story27's
            // lines with this hint.
            OD.GetComponent<TalkStr>().StoryM = "【剧情】继续故事";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 601 && PD.GetComponent<PlayerData>().Story <= 609)
        {
            // Unlike its neighbours, this test uses an inclusive upper bound, so it covers 601
            // through 609. 610 then has Story32's lines but no hint range, because the next range
            // starts at 611.
            OD.GetComponent<TalkStr>().StoryM = "跟嫉妒一起继续前进";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 611 && PD.GetComponent<PlayerData>().Story < 612)
        {
            OD.GetComponent<TalkStr>().StoryM = "去找南丁格尔";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 613 && PD.GetComponent<PlayerData>().Story < 615)
        {
            // Covers 613 and 614. 615, the next dialogue step, lies outside it, and 615 to 619
            // match no range at all.
            OD.GetComponent<TalkStr>().StoryM = "(前方剧情副本，推荐等级18，在完成剧情之前无法退出，请做好存档等准备)\n\n【剧情】跟南丁格尔去采药";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 620 && PD.GetComponent<PlayerData>().Story < 700)
        {
            // Covers 620 through 699. 619, which selects Story36, falls just below it.
            OD.GetComponent<TalkStr>().StoryM = "【前进】【剧情】前往下一个地点";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 703 && PD.GetComponent<PlayerData>().Story < 704)
        {
            OD.GetComponent<TalkStr>().StoryM = "和旅店老板【搭话】以住宿";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 705 && PD.GetComponent<PlayerData>().Story < 706)
        {
            OD.GetComponent<TalkStr>().StoryM = "和瑞柏林【搭话】";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 707 && PD.GetComponent<PlayerData>().Story < 708)
        {
            OD.GetComponent<TalkStr>().StoryM = "和诺布尔【搭话】";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 709 && PD.GetComponent<PlayerData>().Story < 710)
        {
            // Same text as the 707 range. 708 between them matches neither, so it falls through to
            // the catch-all 700 to 799 range at the end.
            OD.GetComponent<TalkStr>().StoryM = "和诺布尔【搭话】";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 711 && PD.GetComponent<PlayerData>().Story < 712)
        {
            OD.GetComponent<TalkStr>().StoryM = "和瑞柏林【搭话】开始今天的授课";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 713 && PD.GetComponent<PlayerData>().Story < 714)
        {
            OD.GetComponent<TalkStr>().StoryM = "(前方剧情副本，推荐等级23，在完成剧情之前无法退出，请做好存档等准备)\n\n【剧情】找到美色";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 714 && PD.GetComponent<PlayerData>().Story < 725)
        {
            // Covers 714 through 724, so 714, 716, 718, 720, 722 and 724 all get this hint while
            // each also selects its own dialogue array above. 713 is taken first by the narrower
            // range before this one.
            OD.GetComponent<TalkStr>().StoryM = "探索地下设施";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 725 && PD.GetComponent<PlayerData>().Story < 726)
        {
            // Covers only 725. 726, the last exact dialogue value, is outside it and falls through
            // to the catch-all hint.
            OD.GetComponent<TalkStr>().StoryM = "嫉妒好像找你有事，和嫉妒对话";
        }
        else if (PD.GetComponent<PlayerData>().Story >= 700 && PD.GetComponent<PlayerData>().Story < 800)
        {
            // Catch-all for the 7xx block. Because it is tested last, it only receives 7xx values
            // that no narrower range took, such as 700, 701, 702, 704, 706, 708, 710, 712 and 726.
            // For example, 702 gets Story37's lines with this hint, while 703 is caught earlier by
            // the inn range.
            OD.GetComponent<TalkStr>().StoryM = "剧情暂已完成，请自由行动游玩";
        }
    }
}
