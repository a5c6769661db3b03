/*
 * Places sixty-one leaderboard rows in a vertical list and numbers them, putting the player's row
 * at a rank picked from the saved score. leaderBoardCalculation reads the "gamescore" string from
 * PlayerPrefs, parses it as a BigInteger, and tests it against a chain of fixed thresholds ordered
 * from highest to lowest; the first threshold the score meets or passes sets the player's rank.
 * Rows 0 to 59 of LeaderBoardObjects keep their relative order around the player's row, which is
 * always index 60, and the label at the same index in leaderBoardRankLabels gets the matching "#
 * n" text. After the layout is written the method starts the UICenterOnChildfunction coroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
  
    /// <summary>
    /// LeaderBoardObjects and leaderBoardRankLabels must each hold at least 61 entries, because
    /// every branch writes index 60. They are paired by index: entry i of the label array is the
    /// text for row i. Rows are stacked 140 local units apart, going down, so slot s sits at y =
    /// -140 * s, and the rank shown in slot s is always s + 1. Each branch writes every row from 0
    /// to 60 exactly once. A row a branch skipped would keep whatever position and label it had
    /// before this call.
    /// </summary>
    void leaderBoardCalculation()
    {
		    // BigInteger is needed because the thresholds run to several dozen digits, far past
		    // what long can hold. Each else-if condition reads and parses the stored string again,
		    // so a score in the bottom tier is parsed once for every threshold above it. If the
		    // key is unset or its value is not a plain integer string, BigInteger.Parse throws
		    // FormatException. The method then stops before any row moves and before the coroutine
		    // starts. The comparison is >=, so a score equal to a threshold earns that tier.
		    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
		    {
			    // Top tier, rank 1: the player's row takes slot 0 at y = 0, so no other row sits
			    // above it.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 0)), 0f);
			    // Every label in the method uses this form: "# ", a space, then the rank number
			    // with no padding. So rank 1 is "# 1" and rank 61 is "# 61".
			    leaderBoardRankLabels[60].text = "# 1";
			    // All 60 other rows move down one slot to make room for the player's row at the
			    // top.
			    for (int i = 0; i < 60; i++)
			    {
				    // Row i goes to slot i + 1. The product 140 * (i + 1) is worked out in int and
				    // then cast to float; its largest value here is 140 * 60 = 8400, well within
				    // range.
				    LeaderBoardObjects[i].transform.localPosition = new Vector3(0f, (float)(-(140 * (i + 1))), 0f);
				    // Labels follow the slot: row 0 becomes "# 2" at y = -140, and row 59 becomes
				    // "# 61" at y = -8400.
				    leaderBoardRankLabels[i].text = "# " + (i + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
		    {
			    // Rank 2, the first tier using the pattern every lower tier repeats for a rank r.
			    // Rows 0 to r - 2 stay in their own slots with label i + 1. Here that is only row
			    // 0, at y = 0 labelled "# 1", so this loop runs once.
			    for (int j = 0; j < 1; j++)
			    {
				    // A row left in its own slot gets y = -140 * index and label index + 1, the
				    // same as when no insertion happens.
				    LeaderBoardObjects[j].transform.localPosition = new Vector3(0f, (float)(-(140 * j)), 0f);
				    leaderBoardRankLabels[j].text = "# " + (j + 1).ToString();
			    }
			    // The player's row fills slot r - 1, the one slot the first loop left empty. Here
			    // that is y = -140 with label "# 2".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 1)), 0f);
			    leaderBoardRankLabels[60].text = "# 2";
			    // Rows r - 1 through 59 move down one slot. The first loop's upper bound and this
			    // loop's start must both equal r - 1. Otherwise a row would be skipped and keep
			    // its old position, or be written twice.
			    for (int k = 1; k < 60; k++)
			    {
				    // Row 1 lands in slot 2 at y = -280, and row 59 again ends in slot 60 at y =
				    // -8400. So the list always fills slots 0 to 60 with no gap.
				    LeaderBoardObjects[k].transform.localPosition = new Vector3(0f, (float)(-(140 * (k + 1))), 0f);
				    // The label is index + 2 because the row has been pushed one rank below its
				    // index + 1 order.
				    leaderBoardRankLabels[k].text = "# " + (k + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
		    {
			    // Rank 3: a score only reaches this test after failing the two higher ones,
			    // because else-if stops at the first match. Rows 0 and 1 keep y = 0 and y = -140.
			    for (int l = 0; l < 2; l++)
			    {
				    LeaderBoardObjects[l].transform.localPosition = new Vector3(0f, (float)(-(140 * l)), 0f);
				    leaderBoardRankLabels[l].text = "# " + (l + 1).ToString();
			    }
			    // The player's row takes slot 2, at y = -280, labelled "# 3".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 2)), 0f);
			    leaderBoardRankLabels[60].text = "# 3";
			    // Shifting starts at row 2, which moves to y = -420 with label "# 4". 58 rows
			    // shift in this tier.
			    for (int m = 2; m < 60; m++)
			    {
				    LeaderBoardObjects[m].transform.localPosition = new Vector3(0f, (float)(-(140 * (m + 1))), 0f);
				    leaderBoardRankLabels[m].text = "# " + (m + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
		    {
			    // Rank 4 tier: rows 0, 1 and 2 keep slots 0 to 2, with labels "# 1" to "# 3".
			    for (int n = 0; n < 3; n++)
			    {
				    LeaderBoardObjects[n].transform.localPosition = new Vector3(0f, (float)(-(140 * n)), 0f);
				    leaderBoardRankLabels[n].text = "# " + (n + 1).ToString();
			    }
			    // The player's row sits at y = -420, the slot row 3 would have used without an
			    // insertion.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 3)), 0f);
			    leaderBoardRankLabels[60].text = "# 4";
			    // Row 3 moves to slot 4, at y = -560 with label "# 5". 57 rows are shifted here.
			    for (int num = 3; num < 60; num++)
			    {
				    LeaderBoardObjects[num].transform.localPosition = new Vector3(0f, (float)(-(140 * (num + 1))), 0f);
				    leaderBoardRankLabels[num].text = "# " + (num + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
		    {
			    // Rank 5 worked case: rows 0 to 3 stay at y = 0, -140, -280 and -420.
			    for (int num2 = 0; num2 < 4; num2++)
			    {
				    LeaderBoardObjects[num2].transform.localPosition = new Vector3(0f, (float)(-(140 * num2)), 0f);
				    leaderBoardRankLabels[num2].text = "# " + (num2 + 1).ToString();
			    }
			    // The player's row goes to y = -560 with label "# 5".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 4)), 0f);
			    leaderBoardRankLabels[60].text = "# 5";
			    // Row 4 goes to y = -700 with label "# 6", and so on down to row 59 at y = -8400
			    // with label "# 61".
			    for (int num3 = 4; num3 < 60; num3++)
			    {
				    LeaderBoardObjects[num3].transform.localPosition = new Vector3(0f, (float)(-(140 * (num3 + 1))), 0f);
				    leaderBoardRankLabels[num3].text = "# " + (num3 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
		    {
			    // Rank 6: the five fixed rows end at row 4, y = -560. This threshold is a little
			    // under a quarter of the one above it, yet the score still needs BigInteger to
			    // compare.
			    for (int num4 = 0; num4 < 5; num4++)
			    {
				    LeaderBoardObjects[num4].transform.localPosition = new Vector3(0f, (float)(-(140 * num4)), 0f);
				    leaderBoardRankLabels[num4].text = "# " + (num4 + 1).ToString();
			    }
			    // The player's row sits in slot 5, y = -700, labelled "# 6".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 5)), 0f);
			    leaderBoardRankLabels[60].text = "# 6";
			    for (int num5 = 5; num5 < 60; num5++)
			    {
				    LeaderBoardObjects[num5].transform.localPosition = new Vector3(0f, (float)(-(140 * (num5 + 1))), 0f);
				    leaderBoardRankLabels[num5].text = "# " + (num5 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
		    {
			    // Rank 7: rows 0 to 5 keep their places. Any score at least this threshold but
			    // below the rank 6 threshold lands here.
			    for (int num6 = 0; num6 < 6; num6++)
			    {
				    LeaderBoardObjects[num6].transform.localPosition = new Vector3(0f, (float)(-(140 * num6)), 0f);
				    leaderBoardRankLabels[num6].text = "# " + (num6 + 1).ToString();
			    }
			    // Slot 6, y = -840, label "# 7".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 6)), 0f);
			    leaderBoardRankLabels[60].text = "# 7";
			    for (int num7 = 6; num7 < 60; num7++)
			    {
				    LeaderBoardObjects[num7].transform.localPosition = new Vector3(0f, (float)(-(140 * (num7 + 1))), 0f);
				    leaderBoardRankLabels[num7].text = "# " + (num7 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
		    {
			    // Rank 8: seven fixed rows, from y = 0 to y = -840.
			    for (int num8 = 0; num8 < 7; num8++)
			    {
				    LeaderBoardObjects[num8].transform.localPosition = new Vector3(0f, (float)(-(140 * num8)), 0f);
				    leaderBoardRankLabels[num8].text = "# " + (num8 + 1).ToString();
			    }
			    // The player's row sits at y = -980 with label "# 8". The 53 rows from 7 to 59
			    // then shift.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 7)), 0f);
			    leaderBoardRankLabels[60].text = "# 8";
			    for (int num9 = 7; num9 < 60; num9++)
			    {
				    LeaderBoardObjects[num9].transform.localPosition = new Vector3(0f, (float)(-(140 * (num9 + 1))), 0f);
				    leaderBoardRankLabels[num9].text = "# " + (num9 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
		    {
			    // Rank 9: this threshold has 21 digits, so it is larger than long.MaxValue (about
			    // 9.22 × 10^18). That holds for it and every threshold above it.
			    for (int num10 = 0; num10 < 8; num10++)
			    {
				    LeaderBoardObjects[num10].transform.localPosition = new Vector3(0f, (float)(-(140 * num10)), 0f);
				    leaderBoardRankLabels[num10].text = "# " + (num10 + 1).ToString();
			    }
			    // The player's row sits at y = -1120 with label "# 9". The shifted rows start with
			    // row 8 at y = -1260, labelled "# 10".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 8)), 0f);
			    leaderBoardRankLabels[60].text = "# 9";
			    for (int num11 = 8; num11 < 60; num11++)
			    {
				    LeaderBoardObjects[num11].transform.localPosition = new Vector3(0f, (float)(-(140 * (num11 + 1))), 0f);
				    leaderBoardRankLabels[num11].text = "# " + (num11 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
		    {
			    // Rank 10: from this threshold down, every threshold fits in a long. The
			    // comparisons still go through BigInteger, like the ones above.
			    for (int num12 = 0; num12 < 9; num12++)
			    {
				    LeaderBoardObjects[num12].transform.localPosition = new Vector3(0f, (float)(-(140 * num12)), 0f);
				    leaderBoardRankLabels[num12].text = "# " + (num12 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 9)), 0f);
			    // The first two-digit rank label given to the player is "# 10", at y = -1260.
			    // Labels are built by string concatenation, so the width of the number has no
			    // effect on the code.
			    leaderBoardRankLabels[60].text = "# 10";
			    for (int num13 = 9; num13 < 60; num13++)
			    {
				    LeaderBoardObjects[num13].transform.localPosition = new Vector3(0f, (float)(-(140 * (num13 + 1))), 0f);
				    leaderBoardRankLabels[num13].text = "# " + (num13 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
		    {
			    // Rank 11: rows 0 to 9 stay put. A score of exactly this threshold is caught here,
			    // because the test is >=.
			    for (int num14 = 0; num14 < 10; num14++)
			    {
				    LeaderBoardObjects[num14].transform.localPosition = new Vector3(0f, (float)(-(140 * num14)), 0f);
				    leaderBoardRankLabels[num14].text = "# " + (num14 + 1).ToString();
			    }
			    // The player's row sits at y = -1400, the eleventh slot, labelled "# 11".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 10)), 0f);
			    leaderBoardRankLabels[60].text = "# 11";
			    for (int num15 = 10; num15 < 60; num15++)
			    {
				    LeaderBoardObjects[num15].transform.localPosition = new Vector3(0f, (float)(-(140 * (num15 + 1))), 0f);
				    leaderBoardRankLabels[num15].text = "# " + (num15 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
		    {
			    // Rank 12: a score of exactly 64000000000 lands here, while 63999999999 falls
			    // through to the next test and gets rank 13. Rows 0 to 10 keep y = 0 through y =
			    // -1400.
			    for (int num16 = 0; num16 < 11; num16++)
			    {
				    LeaderBoardObjects[num16].transform.localPosition = new Vector3(0f, (float)(-(140 * num16)), 0f);
				    leaderBoardRankLabels[num16].text = "# " + (num16 + 1).ToString();
			    }
			    // The player's row sits at y = -1540 with label "# 12". Rows 11 to 59, 49 of them,
			    // shift after it.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 11)), 0f);
			    leaderBoardRankLabels[60].text = "# 12";
			    for (int num17 = 11; num17 < 60; num17++)
			    {
				    LeaderBoardObjects[num17].transform.localPosition = new Vector3(0f, (float)(-(140 * (num17 + 1))), 0f);
				    leaderBoardRankLabels[num17].text = "# " + (num17 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
		    {
			    // Rank 13: twelve rows are fixed, and the first loop's bound 12 matches the
			    // player's slot index.
			    for (int num18 = 0; num18 < 12; num18++)
			    {
				    LeaderBoardObjects[num18].transform.localPosition = new Vector3(0f, (float)(-(140 * num18)), 0f);
				    leaderBoardRankLabels[num18].text = "# " + (num18 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 12)), 0f);
			    leaderBoardRankLabels[60].text = "# 13";
			    for (int num19 = 12; num19 < 60; num19++)
			    {
				    LeaderBoardObjects[num19].transform.localPosition = new Vector3(0f, (float)(-(140 * (num19 + 1))), 0f);
				    leaderBoardRankLabels[num19].text = "# " + (num19 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
		    {
			    // Rank 14: rows 0 to 12 are unchanged, and the last of them is at y = -1680.
			    for (int num20 = 0; num20 < 13; num20++)
			    {
				    LeaderBoardObjects[num20].transform.localPosition = new Vector3(0f, (float)(-(140 * num20)), 0f);
				    leaderBoardRankLabels[num20].text = "# " + (num20 + 1).ToString();
			    }
			    // The player's row sits in slot 13 at y = -1820.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 13)), 0f);
			    leaderBoardRankLabels[60].text = "# 14";
			    for (int num21 = 13; num21 < 60; num21++)
			    {
				    LeaderBoardObjects[num21].transform.localPosition = new Vector3(0f, (float)(-(140 * (num21 + 1))), 0f);
				    leaderBoardRankLabels[num21].text = "# " + (num21 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
		    {
			    // Rank 15: fourteen fixed rows, with 46 shifted after the player.
			    for (int num22 = 0; num22 < 14; num22++)
			    {
				    LeaderBoardObjects[num22].transform.localPosition = new Vector3(0f, (float)(-(140 * num22)), 0f);
				    leaderBoardRankLabels[num22].text = "# " + (num22 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 14)), 0f);
			    leaderBoardRankLabels[60].text = "# 15";
			    for (int num23 = 14; num23 < 60; num23++)
			    {
				    LeaderBoardObjects[num23].transform.localPosition = new Vector3(0f, (float)(-(140 * (num23 + 1))), 0f);
				    leaderBoardRankLabels[num23].text = "# " + (num23 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
		    {
			    // Rank 16: the fixed rows run to row 14 at y = -1960.
			    for (int num24 = 0; num24 < 15; num24++)
			    {
				    LeaderBoardObjects[num24].transform.localPosition = new Vector3(0f, (float)(-(140 * num24)), 0f);
				    leaderBoardRankLabels[num24].text = "# " + (num24 + 1).ToString();
			    }
			    // The player's row sits at y = -2100 with label "# 16". Row 15 follows at y =
			    // -2240, labelled "# 17".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 15)), 0f);
			    leaderBoardRankLabels[60].text = "# 16";
			    for (int num25 = 15; num25 < 60; num25++)
			    {
				    LeaderBoardObjects[num25].transform.localPosition = new Vector3(0f, (float)(-(140 * (num25 + 1))), 0f);
				    leaderBoardRankLabels[num25].text = "# " + (num25 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
		    {
			    // Rank 17: sixteen rows keep their own slots.
			    for (int num26 = 0; num26 < 16; num26++)
			    {
				    LeaderBoardObjects[num26].transform.localPosition = new Vector3(0f, (float)(-(140 * num26)), 0f);
				    leaderBoardRankLabels[num26].text = "# " + (num26 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 16)), 0f);
			    leaderBoardRankLabels[60].text = "# 17";
			    for (int num27 = 16; num27 < 60; num27++)
			    {
				    LeaderBoardObjects[num27].transform.localPosition = new Vector3(0f, (float)(-(140 * (num27 + 1))), 0f);
				    leaderBoardRankLabels[num27].text = "# " + (num27 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
		    {
			    // Rank 18: 17 fixed rows, then the player's row, then 43 shifted rows, which makes
			    // 61 writes in all.
			    for (int num28 = 0; num28 < 17; num28++)
			    {
				    LeaderBoardObjects[num28].transform.localPosition = new Vector3(0f, (float)(-(140 * num28)), 0f);
				    leaderBoardRankLabels[num28].text = "# " + (num28 + 1).ToString();
			    }
			    // The player's row sits at y = -2380.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 17)), 0f);
			    leaderBoardRankLabels[60].text = "# 18";
			    for (int num29 = 17; num29 < 60; num29++)
			    {
				    LeaderBoardObjects[num29].transform.localPosition = new Vector3(0f, (float)(-(140 * (num29 + 1))), 0f);
				    leaderBoardRankLabels[num29].text = "# " + (num29 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
		    {
			    // Rank 19: rows 0 to 17 are untouched in order.
			    for (int num30 = 0; num30 < 18; num30++)
			    {
				    LeaderBoardObjects[num30].transform.localPosition = new Vector3(0f, (float)(-(140 * num30)), 0f);
				    leaderBoardRankLabels[num30].text = "# " + (num30 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 18)), 0f);
			    leaderBoardRankLabels[60].text = "# 19";
			    for (int num31 = 18; num31 < 60; num31++)
			    {
				    LeaderBoardObjects[num31].transform.localPosition = new Vector3(0f, (float)(-(140 * (num31 + 1))), 0f);
				    leaderBoardRankLabels[num31].text = "# " + (num31 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
		    {
			    // Rank 20: the first loop covers rows 0 to 18, ending at y = -2520.
			    for (int num32 = 0; num32 < 19; num32++)
			    {
				    LeaderBoardObjects[num32].transform.localPosition = new Vector3(0f, (float)(-(140 * num32)), 0f);
				    leaderBoardRankLabels[num32].text = "# " + (num32 + 1).ToString();
			    }
			    // The player's row sits in slot 19, y = -2660, labelled "# 20".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 19)), 0f);
			    leaderBoardRankLabels[60].text = "# 20";
			    for (int num33 = 19; num33 < 60; num33++)
			    {
				    LeaderBoardObjects[num33].transform.localPosition = new Vector3(0f, (float)(-(140 * (num33 + 1))), 0f);
				    leaderBoardRankLabels[num33].text = "# " + (num33 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
		    {
			    // Rank 21: twenty fixed rows. The shift loop below starts at row 20.
			    for (int num34 = 0; num34 < 20; num34++)
			    {
				    LeaderBoardObjects[num34].transform.localPosition = new Vector3(0f, (float)(-(140 * num34)), 0f);
				    leaderBoardRankLabels[num34].text = "# " + (num34 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 20)), 0f);
			    leaderBoardRankLabels[60].text = "# 21";
			    for (int num35 = 20; num35 < 60; num35++)
			    {
				    LeaderBoardObjects[num35].transform.localPosition = new Vector3(0f, (float)(-(140 * (num35 + 1))), 0f);
				    leaderBoardRankLabels[num35].text = "# " + (num35 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
		    {
			    // Rank 22: 21 fixed rows and 39 shifted rows.
			    for (int num36 = 0; num36 < 21; num36++)
			    {
				    LeaderBoardObjects[num36].transform.localPosition = new Vector3(0f, (float)(-(140 * num36)), 0f);
				    leaderBoardRankLabels[num36].text = "# " + (num36 + 1).ToString();
			    }
			    // The player's row sits at y = -2940.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 21)), 0f);
			    leaderBoardRankLabels[60].text = "# 22";
			    for (int num37 = 21; num37 < 60; num37++)
			    {
				    LeaderBoardObjects[num37].transform.localPosition = new Vector3(0f, (float)(-(140 * (num37 + 1))), 0f);
				    leaderBoardRankLabels[num37].text = "# " + (num37 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
		    {
			    // Rank 23: rows 0 to 21 hold slots 0 to 21.
			    for (int num38 = 0; num38 < 22; num38++)
			    {
				    LeaderBoardObjects[num38].transform.localPosition = new Vector3(0f, (float)(-(140 * num38)), 0f);
				    leaderBoardRankLabels[num38].text = "# " + (num38 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 22)), 0f);
			    leaderBoardRankLabels[60].text = "# 23";
			    for (int num39 = 22; num39 < 60; num39++)
			    {
				    LeaderBoardObjects[num39].transform.localPosition = new Vector3(0f, (float)(-(140 * (num39 + 1))), 0f);
				    leaderBoardRankLabels[num39].text = "# " + (num39 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
		    {
			    // Rank 24: 23 fixed rows, ending at y = -3080.
			    for (int num40 = 0; num40 < 23; num40++)
			    {
				    LeaderBoardObjects[num40].transform.localPosition = new Vector3(0f, (float)(-(140 * num40)), 0f);
				    leaderBoardRankLabels[num40].text = "# " + (num40 + 1).ToString();
			    }
			    // The player's row sits at y = -3220 with label "# 24".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 23)), 0f);
			    leaderBoardRankLabels[60].text = "# 24";
			    for (int num41 = 23; num41 < 60; num41++)
			    {
				    LeaderBoardObjects[num41].transform.localPosition = new Vector3(0f, (float)(-(140 * (num41 + 1))), 0f);
				    leaderBoardRankLabels[num41].text = "# " + (num41 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
		    {
			    // Rank 25: 24 fixed rows, with 36 shifted after the player.
			    for (int num42 = 0; num42 < 24; num42++)
			    {
				    LeaderBoardObjects[num42].transform.localPosition = new Vector3(0f, (float)(-(140 * num42)), 0f);
				    leaderBoardRankLabels[num42].text = "# " + (num42 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 24)), 0f);
			    leaderBoardRankLabels[60].text = "# 25";
			    for (int num43 = 24; num43 < 60; num43++)
			    {
				    LeaderBoardObjects[num43].transform.localPosition = new Vector3(0f, (float)(-(140 * (num43 + 1))), 0f);
				    leaderBoardRankLabels[num43].text = "# " + (num43 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
		    {
			    // Rank 26: rows 0 to 24 stay, and row 24 is at y = -3360.
			    for (int num44 = 0; num44 < 25; num44++)
			    {
				    LeaderBoardObjects[num44].transform.localPosition = new Vector3(0f, (float)(-(140 * num44)), 0f);
				    leaderBoardRankLabels[num44].text = "# " + (num44 + 1).ToString();
			    }
			    // The player's row sits at y = -3500, labelled "# 26". Row 25 then moves to y =
			    // -3640, labelled "# 27".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 25)), 0f);
			    leaderBoardRankLabels[60].text = "# 26";
			    for (int num45 = 25; num45 < 60; num45++)
			    {
				    LeaderBoardObjects[num45].transform.localPosition = new Vector3(0f, (float)(-(140 * (num45 + 1))), 0f);
				    leaderBoardRankLabels[num45].text = "# " + (num45 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
		    {
			    // Rank 27: 26 fixed rows.
			    for (int num46 = 0; num46 < 26; num46++)
			    {
				    LeaderBoardObjects[num46].transform.localPosition = new Vector3(0f, (float)(-(140 * num46)), 0f);
				    leaderBoardRankLabels[num46].text = "# " + (num46 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 26)), 0f);
			    leaderBoardRankLabels[60].text = "# 27";
			    for (int num47 = 26; num47 < 60; num47++)
			    {
				    LeaderBoardObjects[num47].transform.localPosition = new Vector3(0f, (float)(-(140 * (num47 + 1))), 0f);
				    leaderBoardRankLabels[num47].text = "# " + (num47 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
		    {
			    // Rank 28: 27 fixed rows and 33 shifted rows.
			    for (int num48 = 0; num48 < 27; num48++)
			    {
				    LeaderBoardObjects[num48].transform.localPosition = new Vector3(0f, (float)(-(140 * num48)), 0f);
				    leaderBoardRankLabels[num48].text = "# " + (num48 + 1).ToString();
			    }
			    // The player's row sits at y = -3780.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 27)), 0f);
			    leaderBoardRankLabels[60].text = "# 28";
			    for (int num49 = 27; num49 < 60; num49++)
			    {
				    LeaderBoardObjects[num49].transform.localPosition = new Vector3(0f, (float)(-(140 * (num49 + 1))), 0f);
				    leaderBoardRankLabels[num49].text = "# " + (num49 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
		    {
			    // Rank 29: this threshold has ten digits, one fewer than the threshold just above.
			    for (int num50 = 0; num50 < 28; num50++)
			    {
				    LeaderBoardObjects[num50].transform.localPosition = new Vector3(0f, (float)(-(140 * num50)), 0f);
				    leaderBoardRankLabels[num50].text = "# " + (num50 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 28)), 0f);
			    leaderBoardRankLabels[60].text = "# 29";
			    for (int num51 = 28; num51 < 60; num51++)
			    {
				    LeaderBoardObjects[num51].transform.localPosition = new Vector3(0f, (float)(-(140 * (num51 + 1))), 0f);
				    leaderBoardRankLabels[num51].text = "# " + (num51 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
		    {
			    // Rank 30: 29 rows keep their slots, down to y = -3920.
			    for (int num52 = 0; num52 < 29; num52++)
			    {
				    LeaderBoardObjects[num52].transform.localPosition = new Vector3(0f, (float)(-(140 * num52)), 0f);
				    leaderBoardRankLabels[num52].text = "# " + (num52 + 1).ToString();
			    }
			    // The player's row sits in slot 29 at y = -4060, labelled "# 30".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 29)), 0f);
			    leaderBoardRankLabels[60].text = "# 30";
			    for (int num53 = 29; num53 < 60; num53++)
			    {
				    LeaderBoardObjects[num53].transform.localPosition = new Vector3(0f, (float)(-(140 * (num53 + 1))), 0f);
				    leaderBoardRankLabels[num53].text = "# " + (num53 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
		    {
			    // Rank 31: from here on there are more fixed rows than shifted rows, 30 against
			    // 30.
			    for (int num54 = 0; num54 < 30; num54++)
			    {
				    LeaderBoardObjects[num54].transform.localPosition = new Vector3(0f, (float)(-(140 * num54)), 0f);
				    leaderBoardRankLabels[num54].text = "# " + (num54 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 30)), 0f);
			    leaderBoardRankLabels[60].text = "# 31";
			    for (int num55 = 30; num55 < 60; num55++)
			    {
				    LeaderBoardObjects[num55].transform.localPosition = new Vector3(0f, (float)(-(140 * (num55 + 1))), 0f);
				    leaderBoardRankLabels[num55].text = "# " + (num55 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
		    {
			    // Rank 32: 31 fixed rows and 29 shifted rows.
			    for (int num56 = 0; num56 < 31; num56++)
			    {
				    LeaderBoardObjects[num56].transform.localPosition = new Vector3(0f, (float)(-(140 * num56)), 0f);
				    leaderBoardRankLabels[num56].text = "# " + (num56 + 1).ToString();
			    }
			    // The player's row sits at y = -4340.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 31)), 0f);
			    leaderBoardRankLabels[60].text = "# 32";
			    for (int num57 = 31; num57 < 60; num57++)
			    {
				    LeaderBoardObjects[num57].transform.localPosition = new Vector3(0f, (float)(-(140 * (num57 + 1))), 0f);
				    leaderBoardRankLabels[num57].text = "# " + (num57 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
		    {
			    // Rank 33: rows 0 to 31 stay, and the last of them is at y = -4340.
			    for (int num58 = 0; num58 < 32; num58++)
			    {
				    LeaderBoardObjects[num58].transform.localPosition = new Vector3(0f, (float)(-(140 * num58)), 0f);
				    leaderBoardRankLabels[num58].text = "# " + (num58 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 32)), 0f);
			    leaderBoardRankLabels[60].text = "# 33";
			    for (int num59 = 32; num59 < 60; num59++)
			    {
				    LeaderBoardObjects[num59].transform.localPosition = new Vector3(0f, (float)(-(140 * (num59 + 1))), 0f);
				    leaderBoardRankLabels[num59].text = "# " + (num59 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
		    {
			    // Rank 34: 33 fixed rows. The loop bound 33 also names the player's slot.
			    for (int num60 = 0; num60 < 33; num60++)
			    {
				    LeaderBoardObjects[num60].transform.localPosition = new Vector3(0f, (float)(-(140 * num60)), 0f);
				    leaderBoardRankLabels[num60].text = "# " + (num60 + 1).ToString();
			    }
			    // The player's row sits at y = -4620, labelled "# 34".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 33)), 0f);
			    leaderBoardRankLabels[60].text = "# 34";
			    for (int num61 = 33; num61 < 60; num61++)
			    {
				    LeaderBoardObjects[num61].transform.localPosition = new Vector3(0f, (float)(-(140 * (num61 + 1))), 0f);
				    leaderBoardRankLabels[num61].text = "# " + (num61 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
		    {
			    // Rank 35: 34 rows keep their slots, and 26 move down.
			    for (int num62 = 0; num62 < 34; num62++)
			    {
				    LeaderBoardObjects[num62].transform.localPosition = new Vector3(0f, (float)(-(140 * num62)), 0f);
				    leaderBoardRankLabels[num62].text = "# " + (num62 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 34)), 0f);
			    leaderBoardRankLabels[60].text = "# 35";
			    for (int num63 = 34; num63 < 60; num63++)
			    {
				    LeaderBoardObjects[num63].transform.localPosition = new Vector3(0f, (float)(-(140 * (num63 + 1))), 0f);
				    leaderBoardRankLabels[num63].text = "# " + (num63 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
		    {
			    // Rank 36: fixed rows run to row 34 at y = -4760.
			    for (int num64 = 0; num64 < 35; num64++)
			    {
				    LeaderBoardObjects[num64].transform.localPosition = new Vector3(0f, (float)(-(140 * num64)), 0f);
				    leaderBoardRankLabels[num64].text = "# " + (num64 + 1).ToString();
			    }
			    // The player's row sits at y = -4900, labelled "# 36".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 35)), 0f);
			    leaderBoardRankLabels[60].text = "# 36";
			    for (int num65 = 35; num65 < 60; num65++)
			    {
				    LeaderBoardObjects[num65].transform.localPosition = new Vector3(0f, (float)(-(140 * (num65 + 1))), 0f);
				    leaderBoardRankLabels[num65].text = "# " + (num65 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
		    {
			    // Rank 37: 36 fixed rows. This threshold has ten digits, so it is at least one
			    // billion.
			    for (int num66 = 0; num66 < 36; num66++)
			    {
				    LeaderBoardObjects[num66].transform.localPosition = new Vector3(0f, (float)(-(140 * num66)), 0f);
				    leaderBoardRankLabels[num66].text = "# " + (num66 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 36)), 0f);
			    leaderBoardRankLabels[60].text = "# 37";
			    for (int num67 = 36; num67 < 60; num67++)
			    {
				    LeaderBoardObjects[num67].transform.localPosition = new Vector3(0f, (float)(-(140 * (num67 + 1))), 0f);
				    leaderBoardRankLabels[num67].text = "# " + (num67 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
		    {
			    // Rank 38: 37 fixed rows and 23 shifted rows.
			    for (int num68 = 0; num68 < 37; num68++)
			    {
				    LeaderBoardObjects[num68].transform.localPosition = new Vector3(0f, (float)(-(140 * num68)), 0f);
				    leaderBoardRankLabels[num68].text = "# " + (num68 + 1).ToString();
			    }
			    // The player's row sits at y = -5180.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 37)), 0f);
			    leaderBoardRankLabels[60].text = "# 38";
			    for (int num69 = 37; num69 < 60; num69++)
			    {
				    LeaderBoardObjects[num69].transform.localPosition = new Vector3(0f, (float)(-(140 * (num69 + 1))), 0f);
				    leaderBoardRankLabels[num69].text = "# " + (num69 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
		    {
			    // Rank 39: the first threshold with only nine digits. Rows 0 to 37 stay.
			    for (int num70 = 0; num70 < 38; num70++)
			    {
				    LeaderBoardObjects[num70].transform.localPosition = new Vector3(0f, (float)(-(140 * num70)), 0f);
				    leaderBoardRankLabels[num70].text = "# " + (num70 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 38)), 0f);
			    leaderBoardRankLabels[60].text = "# 39";
			    for (int num71 = 38; num71 < 60; num71++)
			    {
				    LeaderBoardObjects[num71].transform.localPosition = new Vector3(0f, (float)(-(140 * (num71 + 1))), 0f);
				    leaderBoardRankLabels[num71].text = "# " + (num71 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
		    {
			    // Rank 40: 39 fixed rows, ending at y = -5320.
			    for (int num72 = 0; num72 < 39; num72++)
			    {
				    LeaderBoardObjects[num72].transform.localPosition = new Vector3(0f, (float)(-(140 * num72)), 0f);
				    leaderBoardRankLabels[num72].text = "# " + (num72 + 1).ToString();
			    }
			    // The player's row sits at y = -5460, labelled "# 40".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 39)), 0f);
			    leaderBoardRankLabels[60].text = "# 40";
			    for (int num73 = 39; num73 < 60; num73++)
			    {
				    LeaderBoardObjects[num73].transform.localPosition = new Vector3(0f, (float)(-(140 * (num73 + 1))), 0f);
				    leaderBoardRankLabels[num73].text = "# " + (num73 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
		    {
			    // Rank 41: 40 fixed rows, with 20 shifted.
			    for (int num74 = 0; num74 < 40; num74++)
			    {
				    LeaderBoardObjects[num74].transform.localPosition = new Vector3(0f, (float)(-(140 * num74)), 0f);
				    leaderBoardRankLabels[num74].text = "# " + (num74 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 40)), 0f);
			    leaderBoardRankLabels[60].text = "# 41";
			    for (int num75 = 40; num75 < 60; num75++)
			    {
				    LeaderBoardObjects[num75].transform.localPosition = new Vector3(0f, (float)(-(140 * (num75 + 1))), 0f);
				    leaderBoardRankLabels[num75].text = "# " + (num75 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
		    {
			    // Rank 42: rows 0 to 40 keep their order.
			    for (int num76 = 0; num76 < 41; num76++)
			    {
				    LeaderBoardObjects[num76].transform.localPosition = new Vector3(0f, (float)(-(140 * num76)), 0f);
				    leaderBoardRankLabels[num76].text = "# " + (num76 + 1).ToString();
			    }
			    // The player's row sits at y = -5740.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 41)), 0f);
			    leaderBoardRankLabels[60].text = "# 42";
			    for (int num77 = 41; num77 < 60; num77++)
			    {
				    LeaderBoardObjects[num77].transform.localPosition = new Vector3(0f, (float)(-(140 * (num77 + 1))), 0f);
				    leaderBoardRankLabels[num77].text = "# " + (num77 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
		    {
			    // Rank 43: 42 fixed rows.
			    for (int num78 = 0; num78 < 42; num78++)
			    {
				    LeaderBoardObjects[num78].transform.localPosition = new Vector3(0f, (float)(-(140 * num78)), 0f);
				    leaderBoardRankLabels[num78].text = "# " + (num78 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 42)), 0f);
			    leaderBoardRankLabels[60].text = "# 43";
			    for (int num79 = 42; num79 < 60; num79++)
			    {
				    LeaderBoardObjects[num79].transform.localPosition = new Vector3(0f, (float)(-(140 * (num79 + 1))), 0f);
				    leaderBoardRankLabels[num79].text = "# " + (num79 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
		    {
			    // Rank 44: 43 fixed rows, down to y = -6020.
			    for (int num80 = 0; num80 < 43; num80++)
			    {
				    LeaderBoardObjects[num80].transform.localPosition = new Vector3(0f, (float)(-(140 * num80)), 0f);
				    leaderBoardRankLabels[num80].text = "# " + (num80 + 1).ToString();
			    }
			    // The player's row sits at y = -6160, labelled "# 44".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 43)), 0f);
			    leaderBoardRankLabels[60].text = "# 44";
			    for (int num81 = 43; num81 < 60; num81++)
			    {
				    LeaderBoardObjects[num81].transform.localPosition = new Vector3(0f, (float)(-(140 * (num81 + 1))), 0f);
				    leaderBoardRankLabels[num81].text = "# " + (num81 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
		    {
			    // Rank 45: a score of exactly 100000000 reaches here. 44 rows stay fixed and 16
			    // shift.
			    for (int num82 = 0; num82 < 44; num82++)
			    {
				    LeaderBoardObjects[num82].transform.localPosition = new Vector3(0f, (float)(-(140 * num82)), 0f);
				    leaderBoardRankLabels[num82].text = "# " + (num82 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 44)), 0f);
			    leaderBoardRankLabels[60].text = "# 45";
			    for (int num83 = 44; num83 < 60; num83++)
			    {
				    LeaderBoardObjects[num83].transform.localPosition = new Vector3(0f, (float)(-(140 * (num83 + 1))), 0f);
				    leaderBoardRankLabels[num83].text = "# " + (num83 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
		    {
			    // Rank 46: the thresholds now have eight digits. 45 fixed rows.
			    for (int num84 = 0; num84 < 45; num84++)
			    {
				    LeaderBoardObjects[num84].transform.localPosition = new Vector3(0f, (float)(-(140 * num84)), 0f);
				    leaderBoardRankLabels[num84].text = "# " + (num84 + 1).ToString();
			    }
			    // The player's row sits at y = -6300.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 45)), 0f);
			    leaderBoardRankLabels[60].text = "# 46";
			    for (int num85 = 45; num85 < 60; num85++)
			    {
				    LeaderBoardObjects[num85].transform.localPosition = new Vector3(0f, (float)(-(140 * (num85 + 1))), 0f);
				    leaderBoardRankLabels[num85].text = "# " + (num85 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
		    {
			    // Rank 47: 46 fixed rows and 14 shifted rows.
			    for (int num86 = 0; num86 < 46; num86++)
			    {
				    LeaderBoardObjects[num86].transform.localPosition = new Vector3(0f, (float)(-(140 * num86)), 0f);
				    leaderBoardRankLabels[num86].text = "# " + (num86 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 46)), 0f);
			    leaderBoardRankLabels[60].text = "# 47";
			    for (int num87 = 46; num87 < 60; num87++)
			    {
				    LeaderBoardObjects[num87].transform.localPosition = new Vector3(0f, (float)(-(140 * (num87 + 1))), 0f);
				    leaderBoardRankLabels[num87].text = "# " + (num87 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
		    {
			    // Rank 48: rows 0 to 46 stay, ending at y = -6440.
			    for (int num88 = 0; num88 < 47; num88++)
			    {
				    LeaderBoardObjects[num88].transform.localPosition = new Vector3(0f, (float)(-(140 * num88)), 0f);
				    leaderBoardRankLabels[num88].text = "# " + (num88 + 1).ToString();
			    }
			    // The player's row sits at y = -6580, labelled "# 48".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 47)), 0f);
			    leaderBoardRankLabels[60].text = "# 48";
			    for (int num89 = 47; num89 < 60; num89++)
			    {
				    LeaderBoardObjects[num89].transform.localPosition = new Vector3(0f, (float)(-(140 * (num89 + 1))), 0f);
				    leaderBoardRankLabels[num89].text = "# " + (num89 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
		    {
			    // Rank 49: 48 fixed rows.
			    for (int num90 = 0; num90 < 48; num90++)
			    {
				    LeaderBoardObjects[num90].transform.localPosition = new Vector3(0f, (float)(-(140 * num90)), 0f);
				    leaderBoardRankLabels[num90].text = "# " + (num90 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 48)), 0f);
			    leaderBoardRankLabels[60].text = "# 49";
			    for (int num91 = 48; num91 < 60; num91++)
			    {
				    LeaderBoardObjects[num91].transform.localPosition = new Vector3(0f, (float)(-(140 * (num91 + 1))), 0f);
				    leaderBoardRankLabels[num91].text = "# " + (num91 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
		    {
			    // Rank 50: 49 fixed rows and 11 shifted rows.
			    for (int num92 = 0; num92 < 49; num92++)
			    {
				    LeaderBoardObjects[num92].transform.localPosition = new Vector3(0f, (float)(-(140 * num92)), 0f);
				    leaderBoardRankLabels[num92].text = "# " + (num92 + 1).ToString();
			    }
			    // The player's row sits in slot 49 at y = -6860, labelled "# 50".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 49)), 0f);
			    leaderBoardRankLabels[60].text = "# 50";
			    for (int num93 = 49; num93 < 60; num93++)
			    {
				    LeaderBoardObjects[num93].transform.localPosition = new Vector3(0f, (float)(-(140 * (num93 + 1))), 0f);
				    leaderBoardRankLabels[num93].text = "# " + (num93 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
		    {
			    // Rank 51: 50 fixed rows, with the shift loop covering rows 50 to 59.
			    for (int num94 = 0; num94 < 50; num94++)
			    {
				    LeaderBoardObjects[num94].transform.localPosition = new Vector3(0f, (float)(-(140 * num94)), 0f);
				    leaderBoardRankLabels[num94].text = "# " + (num94 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 50)), 0f);
			    leaderBoardRankLabels[60].text = "# 51";
			    for (int num95 = 50; num95 < 60; num95++)
			    {
				    LeaderBoardObjects[num95].transform.localPosition = new Vector3(0f, (float)(-(140 * (num95 + 1))), 0f);
				    leaderBoardRankLabels[num95].text = "# " + (num95 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
		    {
			    // Rank 52: a score of exactly 10000000 lands here. 51 rows stay fixed.
			    for (int num96 = 0; num96 < 51; num96++)
			    {
				    LeaderBoardObjects[num96].transform.localPosition = new Vector3(0f, (float)(-(140 * num96)), 0f);
				    leaderBoardRankLabels[num96].text = "# " + (num96 + 1).ToString();
			    }
			    // The player's row sits at y = -7140.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 51)), 0f);
			    leaderBoardRankLabels[60].text = "# 52";
			    for (int num97 = 51; num97 < 60; num97++)
			    {
				    LeaderBoardObjects[num97].transform.localPosition = new Vector3(0f, (float)(-(140 * (num97 + 1))), 0f);
				    leaderBoardRankLabels[num97].text = "# " + (num97 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
		    {
			    // Rank 53: the thresholds now have seven digits. 52 fixed rows.
			    for (int num98 = 0; num98 < 52; num98++)
			    {
				    LeaderBoardObjects[num98].transform.localPosition = new Vector3(0f, (float)(-(140 * num98)), 0f);
				    leaderBoardRankLabels[num98].text = "# " + (num98 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 52)), 0f);
			    leaderBoardRankLabels[60].text = "# 53";
			    for (int num99 = 52; num99 < 60; num99++)
			    {
				    LeaderBoardObjects[num99].transform.localPosition = new Vector3(0f, (float)(-(140 * (num99 + 1))), 0f);
				    leaderBoardRankLabels[num99].text = "# " + (num99 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
		    {
			    // Rank 54: 53 fixed rows and 7 shifted rows.
			    for (int num100 = 0; num100 < 53; num100++)
			    {
				    LeaderBoardObjects[num100].transform.localPosition = new Vector3(0f, (float)(-(140 * num100)), 0f);
				    leaderBoardRankLabels[num100].text = "# " + (num100 + 1).ToString();
			    }
			    // The player's row sits at y = -7420, labelled "# 54".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 53)), 0f);
			    leaderBoardRankLabels[60].text = "# 54";
			    for (int num101 = 53; num101 < 60; num101++)
			    {
				    LeaderBoardObjects[num101].transform.localPosition = new Vector3(0f, (float)(-(140 * (num101 + 1))), 0f);
				    leaderBoardRankLabels[num101].text = "# " + (num101 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
		    {
			    // Rank 55: rows 0 to 53 stay, ending at y = -7420.
			    for (int num102 = 0; num102 < 54; num102++)
			    {
				    LeaderBoardObjects[num102].transform.localPosition = new Vector3(0f, (float)(-(140 * num102)), 0f);
				    leaderBoardRankLabels[num102].text = "# " + (num102 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 54)), 0f);
			    leaderBoardRankLabels[60].text = "# 55";
			    for (int num103 = 54; num103 < 60; num103++)
			    {
				    LeaderBoardObjects[num103].transform.localPosition = new Vector3(0f, (float)(-(140 * (num103 + 1))), 0f);
				    leaderBoardRankLabels[num103].text = "# " + (num103 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
		    {
			    // Rank 56: 55 fixed rows, with only rows 55 to 59 shifted.
			    for (int num104 = 0; num104 < 55; num104++)
			    {
				    LeaderBoardObjects[num104].transform.localPosition = new Vector3(0f, (float)(-(140 * num104)), 0f);
				    leaderBoardRankLabels[num104].text = "# " + (num104 + 1).ToString();
			    }
			    // The player's row sits at y = -7700.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 55)), 0f);
			    leaderBoardRankLabels[60].text = "# 56";
			    for (int num105 = 55; num105 < 60; num105++)
			    {
				    LeaderBoardObjects[num105].transform.localPosition = new Vector3(0f, (float)(-(140 * (num105 + 1))), 0f);
				    leaderBoardRankLabels[num105].text = "# " + (num105 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
		    {
			    // Rank 57: 56 fixed rows and 4 shifted rows.
			    for (int num106 = 0; num106 < 56; num106++)
			    {
				    LeaderBoardObjects[num106].transform.localPosition = new Vector3(0f, (float)(-(140 * num106)), 0f);
				    leaderBoardRankLabels[num106].text = "# " + (num106 + 1).ToString();
			    }
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 56)), 0f);
			    leaderBoardRankLabels[60].text = "# 57";
			    for (int num107 = 56; num107 < 60; num107++)
			    {
				    LeaderBoardObjects[num107].transform.localPosition = new Vector3(0f, (float)(-(140 * (num107 + 1))), 0f);
				    leaderBoardRankLabels[num107].text = "# " + (num107 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
		    {
			    // Rank 58: 57 fixed rows. The shift loop below makes three passes, for rows 57, 58
			    // and 59.
			    for (int num108 = 0; num108 < 57; num108++)
			    {
				    LeaderBoardObjects[num108].transform.localPosition = new Vector3(0f, (float)(-(140 * num108)), 0f);
				    leaderBoardRankLabels[num108].text = "# " + (num108 + 1).ToString();
			    }
			    // The player's row sits at y = -7980, labelled "# 58".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 57)), 0f);
			    leaderBoardRankLabels[60].text = "# 58";
			    for (int num109 = 57; num109 < 60; num109++)
			    {
				    LeaderBoardObjects[num109].transform.localPosition = new Vector3(0f, (float)(-(140 * (num109 + 1))), 0f);
				    leaderBoardRankLabels[num109].text = "# " + (num109 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
		    {
			    // Rank 59: rows 0 to 57 keep their slots, and the last of them is at y = -7980.
			    for (int num110 = 0; num110 < 58; num110++)
			    {
				    LeaderBoardObjects[num110].transform.localPosition = new Vector3(0f, (float)(-(140 * num110)), 0f);
				    leaderBoardRankLabels[num110].text = "# " + (num110 + 1).ToString();
			    }
			    // The player's row sits at y = -8120, labelled "# 59".
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 58)), 0f);
			    leaderBoardRankLabels[60].text = "# 59";
			    // Only rows 58 and 59 shift, to y = -8260 ("# 60") and y = -8400 ("# 61").
			    for (int num111 = 58; num111 < 60; num111++)
			    {
				    LeaderBoardObjects[num111].transform.localPosition = new Vector3(0f, (float)(-(140 * (num111 + 1))), 0f);
				    leaderBoardRankLabels[num111].text = "# " + (num111 + 2).ToString();
			    }
		    }
		    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
		    {
			    // Rank 60, the lowest threshold tier: rows 0 to 58 keep their own slots.
			    for (int num112 = 0; num112 < 59; num112++)
			    {
				    LeaderBoardObjects[num112].transform.localPosition = new Vector3(0f, (float)(-(140 * num112)), 0f);
				    leaderBoardRankLabels[num112].text = "# " + (num112 + 1).ToString();
			    }
			    // The player's row takes slot 59, at y = -8260.
			    LeaderBoardObjects[60].transform.localPosition = new Vector3(0f, (float)(-(140 * 59)), 0f);
			    leaderBoardRankLabels[60].text = "# 60";
			    // This tier writes the one shifted row directly instead of looping. The result is
			    // the same as the loop form with a single pass: row 59 moves to slot 60 at y =
			    // -8400, labelled "# 61".
			    LeaderBoardObjects[59].transform.localPosition = new Vector3(0f, (float)(-(140 * 60)), 0f);
			    leaderBoardRankLabels[59].text = "# 61";
		    }
		    else
		    {
			    // Scores below 250000, including zero and negative values, insert nothing. Every
			    // row is placed at its own index, so the player's row 60 lands last, at y = -8400
			    // labelled "# 61". This is the one loop bounded by LeaderBoardObjects.Length
			    // instead of a fixed count. Any rows past index 60 are placed only here, and
			    // leaderBoardRankLabels must be at least as long as LeaderBoardObjects.
			    for (int num113 = 0; num113 < LeaderBoardObjects.Length; num113++)
			    {
				    // Without an insertion, row i sits at y = -140 * i with label i + 1. This is
				    // the same formula the fixed rows use in every other branch.
				    LeaderBoardObjects[num113].transform.localPosition = new Vector3(0f, (float)(-(140 * num113)), 0f);
				    leaderBoardRankLabels[num113].text = "# " + (num113 + 1).ToString();
			    }
		    }
            // The coroutine starts only once a branch has finished writing every position and
            // label. If the score failed to parse, it never starts.
            StartCoroutine(UICenterOnChildfunction());
    }
}
