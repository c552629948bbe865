/*
 * Resets and lays out a scoreboard of labelled rows and switches between hand configurations, then
 * shows help, notification and admission prompts. DisplayGame clears a 28 by 5 grid of cell texts
 * after ResetPlayerColumns has greyed both player columns, moved the left entries of rows 1 to 24
 * into the right column and blanked the left column. Each SetConfig method stores
 * HandConfiguration, shows its own group of marker objects, hides one other group and calls
 * DisplayHandConfigs. ConfigurePlayer applies a received hand and tournament setup, runs the
 * matching SetConfig method before RepositionTotals (which reads HandConfiguration) and then
 * empties PlayedList. DisplayHelp and DisplayNotification write into button texts, and DisplayHelp
 * can move State to TournamentCompleted.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Mirror;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Relabels the five buttons, resets the L and R column labels, then blanks every C1 to C5 cell
    /// in rows 01 to 28, which is 140 texts in all.
    /// </summary>
    public void DisplayGame()
    {
        Debug.Log("DisplayGame " + State);
        TetraButtonText.text = "t";
        CubicButtonText.text = "c";
        OcButtonText.text = "o";
        DodecButtonText.text = "d";
        IcButtonText.text = "i";

        // ResetPlayerColumns only touches the R..L and R..R labels, so it does not overlap with
        // the C1 to C5 cells cleared below.
        ResetPlayerColumns();

        // Each line blanks the five cells of one row. The rows run 01 to 28, matching the 28 rows
        // handled in ResetPlayerColumns.
        R01C1Text.text = "";    R01C2Text.text = "";    R01C3Text.text = "";    R01C4Text.text = "";    R01C5Text.text = "";
        R02C1Text.text = "";    R02C2Text.text = "";    R02C3Text.text = "";    R02C4Text.text = "";    R02C5Text.text = "";
        R03C1Text.text = "";    R03C2Text.text = "";    R03C3Text.text = "";    R03C4Text.text = "";    R03C5Text.text = "";
        R04C1Text.text = "";    R04C2Text.text = "";    R04C3Text.text = "";    R04C4Text.text = "";    R04C5Text.text = "";
        R05C1Text.text = "";    R05C2Text.text = "";    R05C3Text.text = "";    R05C4Text.text = "";    R05C5Text.text = "";
        R06C1Text.text = "";    R06C2Text.text = "";    R06C3Text.text = "";    R06C4Text.text = "";    R06C5Text.text = "";
        R07C1Text.text = "";    R07C2Text.text = "";    R07C3Text.text = "";    R07C4Text.text = "";    R07C5Text.text = "";
        R08C1Text.text = "";    R08C2Text.text = "";    R08C3Text.text = "";    R08C4Text.text = "";    R08C5Text.text = "";
        R09C1Text.text = "";    R09C2Text.text = "";    R09C3Text.text = "";    R09C4Text.text = "";    R09C5Text.text = "";
        R10C1Text.text = "";    R10C2Text.text = "";    R10C3Text.text = "";    R10C4Text.text = "";    R10C5Text.text = "";
        R11C1Text.text = "";    R11C2Text.text = "";    R11C3Text.text = "";    R11C4Text.text = "";    R11C5Text.text = "";
        R12C1Text.text = "";    R12C2Text.text = "";    R12C3Text.text = "";    R12C4Text.text = "";    R12C5Text.text = "";
        R13C1Text.text = "";    R13C2Text.text = "";    R13C3Text.text = "";    R13C4Text.text = "";    R13C5Text.text = "";
        R14C1Text.text = "";    R14C2Text.text = "";    R14C3Text.text = "";    R14C4Text.text = "";    R14C5Text.text = "";
        R15C1Text.text = "";    R15C2Text.text = "";    R15C3Text.text = "";    R15C4Text.text = "";    R15C5Text.text = "";
        R16C1Text.text = "";    R16C2Text.text = "";    R16C3Text.text = "";    R16C4Text.text = "";    R16C5Text.text = "";
        R17C1Text.text = "";    R17C2Text.text = "";    R17C3Text.text = "";    R17C4Text.text = "";    R17C5Text.text = "";
        R18C1Text.text = "";    R18C2Text.text = "";    R18C3Text.text = "";    R18C4Text.text = "";    R18C5Text.text = "";
        R19C1Text.text = "";    R19C2Text.text = "";    R19C3Text.text = "";    R19C4Text.text = "";    R19C5Text.text = "";
        R20C1Text.text = "";    R20C2Text.text = "";    R20C3Text.text = "";    R20C4Text.text = "";    R20C5Text.text = "";
        R21C1Text.text = "";    R21C2Text.text = "";    R21C3Text.text = "";    R21C4Text.text = "";    R21C5Text.text = "";
        R22C1Text.text = "";    R22C2Text.text = "";    R22C3Text.text = "";    R22C4Text.text = "";    R22C5Text.text = "";
        R23C1Text.text = "";    R23C2Text.text = "";    R23C3Text.text = "";    R23C4Text.text = "";    R23C5Text.text = "";
        R24C1Text.text = "";    R24C2Text.text = "";    R24C3Text.text = "";    R24C4Text.text = "";    R24C5Text.text = "";
        R25C1Text.text = "";    R25C2Text.text = "";    R25C3Text.text = "";    R25C4Text.text = "";    R25C5Text.text = "";
        R26C1Text.text = "";    R26C2Text.text = "";    R26C3Text.text = "";    R26C4Text.text = "";    R26C5Text.text = "";
        R27C1Text.text = "";    R27C2Text.text = "";    R27C3Text.text = "";    R27C4Text.text = "";    R27C5Text.text = "";
        R28C1Text.text = "";    R28C2Text.text = "";    R28C3Text.text = "";    R28C4Text.text = "";    R28C5Text.text = "";
    }

    /// <summary>
    /// Picks an anchor row label from HandConfiguration and turns on that configuration's help and
    /// numbers objects. It then moves P1Total, P1TotalH and P2Total to the anchor's y minus 55 per
    /// added hand. Only the y coordinate changes; each total keeps its own current x.
    /// </summary>
    private void RepositionTotals()
    {
        // This starting value is replaced in every branch below, because the chain ends in a plain
        // else.
        Vector2 rowOneTransform = P1Total.transform.position;
        Vector2 newPosition = P1Total.transform.position;
        Vector2 newPositionH = P1TotalH.transform.position;
        Vector2 np2 = P2Total.transform.position;

        if (HandConfiguration == HandConfigurationType.MaxQ)
        {
            rowOneTransform = R07L.transform.position;

            // The numbers object is switched on only together with its help object. If the help
            // object is already active, the numbers object is left in whatever state it has.
            if (!help2.gameObject.activeSelf)
            {
                help2.gameObject.SetActive(true);
                numbers.gameObject.SetActive(true);
            }
        }
        else if (HandConfiguration == HandConfigurationType.Easy)
        {
            rowOneTransform = R11L.transform.position;

            if (!help3.gameObject.activeSelf)
            {
                help3.gameObject.SetActive(true);
                numbers2.gameObject.SetActive(true);
            }
        }
        else if (HandConfiguration == HandConfigurationType.Medium || HandConfiguration == HandConfigurationType.Original)
        {
            rowOneTransform = R13L.transform.position;

            if (!help4.gameObject.activeSelf)
            {
                help4.gameObject.SetActive(true);
                numbers3.gameObject.SetActive(true);
            }
        }
        else if (HandConfiguration == HandConfigurationType.Hard)
        {
            rowOneTransform = R15L.transform.position;

            if (!help5.gameObject.activeSelf)
            {
                help5.gameObject.SetActive(true);
                numbers4.gameObject.SetActive(true);
            }
        }
        else
        {
            rowOneTransform = R25L.transform.position;

            if (!help6.gameObject.activeSelf)
            {
                help6.gameObject.SetActive(true);
                numbers5.gameObject.SetActive(true);
            }
        }

        // Worked example: if R13L sits at y 800 and handsAdded is 2, the totals go to 800 - 2 * 55
        // = 690. With handsAdded 0 they line up with the anchor row itself.
        newPosition.y = rowOneTransform.y - (handsAdded * 55);
        P1Total.transform.position = newPosition;
        // P1Total is set to blue and P2Total to red. P1TotalH is moved but its color is left
        // unchanged.
        P1Total.color = Color.blue;

        newPositionH.y = rowOneTransform.y - (handsAdded * 55);
        P1TotalH.transform.position = newPositionH;


        np2.y = rowOneTransform.y - (handsAdded * 55);
        P2Total.transform.position = np2;
        P2Total.color = Color.red;
    }

    /// <summary>
    /// Greys all 56 column labels. It copies each left text into the right column for rows 1 to 24,
    /// then empties every left text and the right texts of rows 25 to 28.
    /// </summary>
    private void ResetPlayerColumns()
    {
        R01L.color = Color.gray;        R01R.color = Color.gray;
        R02L.color = Color.gray;        R02R.color = Color.gray;
        R03L.color = Color.gray;        R03R.color = Color.gray;
        R04L.color = Color.gray;        R04R.color = Color.gray;
        R05L.color = Color.gray;        R05R.color = Color.gray;
        R06L.color = Color.gray;        R06R.color = Color.gray;
        R07L.color = Color.gray;        R07R.color = Color.gray;
        R08L.color = Color.gray;        R08R.color = Color.gray;
        R09L.color = Color.gray;        R09R.color = Color.gray;
        R10L.color = Color.gray;        R10R.color = Color.gray;
        R11L.color = Color.gray;        R11R.color = Color.gray;
        R12L.color = Color.gray;        R12R.color = Color.gray;
        R13L.color = Color.gray;        R13R.color = Color.gray;
        R14L.color = Color.gray;        R14R.color = Color.gray;
        R15L.color = Color.gray;        R15R.color = Color.gray;
        R16L.color = Color.gray;        R16R.color = Color.gray;
        R17L.color = Color.gray;        R17R.color = Color.gray;
        R18L.color = Color.gray;        R18R.color = Color.gray;
        R19L.color = Color.gray;        R19R.color = Color.gray;
        R20L.color = Color.gray;        R20R.color = Color.gray;
        R21L.color = Color.gray;        R21R.color = Color.gray;
        R22L.color = Color.gray;        R22R.color = Color.gray;
        R23L.color = Color.gray;        R23R.color = Color.gray;
        R24L.color = Color.gray;        R24R.color = Color.gray;
        R25L.color = Color.gray;        R25R.color = Color.gray;
        R26L.color = Color.gray;        R26R.color = Color.gray;
        R27L.color = Color.gray;        R27R.color = Color.gray;
        R28L.color = Color.gray;        R28R.color = Color.gray;

        // These copies must come before the left texts are cleared below. Otherwise every right
        // label would receive an empty string.
        R01R.text = R01L.text;
        R02R.text = R02L.text;
        R03R.text = R03L.text;
        R04R.text = R04L.text;
        R05R.text = R05L.text;
        R06R.text = R06L.text;
        R07R.text = R07L.text;
        R08R.text = R08L.text;
        R09R.text = R09L.text;
        R10R.text = R10L.text;
        R11R.text = R11L.text;
        R12R.text = R12L.text;
        R13R.text = R13L.text;
        R14R.text = R14L.text;
        R15R.text = R15L.text;
        R16R.text = R16L.text;
        R17R.text = R17L.text;
        R18R.text = R18L.text;
        R19R.text = R19L.text;
        R20R.text = R20L.text;
        R21R.text = R21L.text;
        R22R.text = R22L.text;
        R23R.text = R23L.text;
        R24R.text = R24L.text;

        // Rows 25 to 28 are not copied across; both of their sides are simply emptied.
        R25L.text = "";    R25R.text = "";
        R26L.text = "";    R26R.text = "";
        R27L.text = "";    R27R.text = "";
        R28L.text = "";    R28R.text = "";
        R01L.text = "";
        R02L.text = "";
        R03L.text = "";
        R04L.text = "";
        R05L.text = "";
        R06L.text = "";
        R07L.text = "";
        R08L.text = "";
        R09L.text = "";
        R10L.text = "";
        R11L.text = "";
        R12L.text = "";
        R13L.text = "";
        R14L.text = "";
        R15L.text = "";
        R16L.text = "";
        R17L.text = "";
        R18L.text = "";
        R19L.text = "";
        R20L.text = "";
        R21L.text = "";
        R22L.text = "";
        R23L.text = "";
        R24L.text = "";
        R25L.text = "";
        R26L.text = "";
        R27L.text = "";
        R28L.text = "";
    }

    /// <summary>
    /// Each SetConfig method hides exactly one other group: All hides MaxQ, MaxQ hides Hard, Hard
    /// hides Medium, Medium hides Easy, Easy hides Original and Original hides All. Any other group
    /// keeps its current active state.
    /// </summary>
    public void SetConfigAll()
    {
        HandConfiguration = HandConfigurationType.All;

        All01.gameObject.SetActive(true);
        All05.gameObject.SetActive(true);
        All08.gameObject.SetActive(true);
        All10.gameObject.SetActive(true);
        All15.gameObject.SetActive(true);
        All20.gameObject.SetActive(true);

        MaxQ01.gameObject.SetActive(false);
        MaxQ02.gameObject.SetActive(false);
        MaxQ04.gameObject.SetActive(false);
        MaxQ05.gameObject.SetActive(false);
        MaxQ06.gameObject.SetActive(false);

        // Called after HandConfiguration is assigned, so DisplayHandConfigs sees the new value.
        DisplayHandConfigs();
    }

    /// <summary>
    /// Shows the five MaxQ markers and hides the six Hard markers.
    /// </summary>
    public void SetConfigMaxQ()
    {
        HandConfiguration = HandConfigurationType.MaxQ;

        MaxQ01.gameObject.SetActive(true);
        MaxQ02.gameObject.SetActive(true);
        MaxQ04.gameObject.SetActive(true);
        MaxQ05.gameObject.SetActive(true);
        MaxQ06.gameObject.SetActive(true);

        Hard01.gameObject.SetActive(false);
        Hard03.gameObject.SetActive(false);
        Hard06.gameObject.SetActive(false);
        Hard08.gameObject.SetActive(false);
        Hard11.gameObject.SetActive(false);
        Hard14.gameObject.SetActive(false);

        DisplayHandConfigs();
    }

    /// <summary>
    /// Hides the Medium markers before showing the Hard ones. The two groups are separate objects,
    /// so this order has no effect on the result.
    /// </summary>
    public void SetConfigHard()
    {
        HandConfiguration = HandConfigurationType.Hard;

        Medium01.gameObject.SetActive(false);
        Medium04.gameObject.SetActive(false);
        Medium07.gameObject.SetActive(false);
        Medium08.gameObject.SetActive(false);
        Medium11.gameObject.SetActive(false);
        Medium14.gameObject.SetActive(false);

        Hard01.gameObject.SetActive(true);
        Hard03.gameObject.SetActive(true);
        Hard06.gameObject.SetActive(true);
        Hard08.gameObject.SetActive(true);
        Hard11.gameObject.SetActive(true);
        Hard14.gameObject.SetActive(true);

        DisplayHandConfigs();
    }

    /// <summary>
    /// Shows the Medium markers and hides the Easy markers.
    /// </summary>
    public void SetConfigMedium()
    {
        HandConfiguration = HandConfigurationType.Medium;

        Medium01.gameObject.SetActive(true);
        Medium04.gameObject.SetActive(true);
        Medium07.gameObject.SetActive(true);
        Medium08.gameObject.SetActive(true);
        Medium11.gameObject.SetActive(true);
        Medium14.gameObject.SetActive(true);

        Easy01.gameObject.SetActive(false);
        Easy03.gameObject.SetActive(false);
        Easy04.gameObject.SetActive(false);
        Easy05.gameObject.SetActive(false);
        Easy07.gameObject.SetActive(false);
        Easy09.gameObject.SetActive(false);

        DisplayHandConfigs();
    }

    /// <summary>
    /// Shows the Easy markers and hides the Original markers.
    /// </summary>
    public void SetConfigEasy()
    {
        HandConfiguration = HandConfigurationType.Easy;

        Easy01.gameObject.SetActive(true);
        Easy03.gameObject.SetActive(true);
        Easy04.gameObject.SetActive(true);
        Easy05.gameObject.SetActive(true);
        Easy07.gameObject.SetActive(true);
        Easy09.gameObject.SetActive(true);

        Original01.gameObject.SetActive(false);
        Original02.gameObject.SetActive(false);
        Original03.gameObject.SetActive(false);
        Original06.gameObject.SetActive(false);
        Original09.gameObject.SetActive(false);
        Original12.gameObject.SetActive(false);

        DisplayHandConfigs();
    }

    /// <summary>
    /// Hides the All markers and shows the Original markers.
    /// </summary>
    public void SetConfigOriginal()
    {
        HandConfiguration = HandConfigurationType.Original;

        All01.gameObject.SetActive(false);
        All05.gameObject.SetActive(false);
        All08.gameObject.SetActive(false);
        All10.gameObject.SetActive(false);
        All15.gameObject.SetActive(false);
        All20.gameObject.SetActive(false);

        Original01.gameObject.SetActive(true);
        Original02.gameObject.SetActive(true);
        Original03.gameObject.SetActive(true);
        Original06.gameObject.SetActive(true);
        Original09.gameObject.SetActive(true);
        Original12.gameObject.SetActive(true);

        DisplayHandConfigs();
    }

    /// <summary>
    /// Counts every call, but only the first one while no admission is pending turns the prompt
    /// into a Yes/No question for the host.
    /// </summary>
    public void ApplyForAdmission()
    {
        playerCount++;
        Debug.Log("ApplyForAdmission - playerCount: " + playerCount);

        // While a prompt is open, later applicants only raise playerCount. The text still shows
        // the applicant that opened the prompt.
        if (hostIsAdmitting) { return; }

        hostIsAdmitting = true;
        // applicantNumber is treated as 1-based, so it must lie between 1 and the length of pList.
        // For example, 1 reads pList[0].
        textHelp.text = playerCount.ToString() + ". " + pList[applicantNumber - 1].pName + "    -" + " accept this player?";
        LeftButtonText.text = "Yes";
        RightButtonText.text = "No";
    }

    /// <summary>
    /// Applies a hand and tournament configuration. A non-host also stores both values, shows them
    /// in helpBottom and enters StandingBy with a confirmation message. Every caller then gets the
    /// matching marker setup, repositioned totals and an empty PlayedList.
    /// </summary>
    public void ConfigurePlayer(HandConfigurationType hands, TournamentType tournament)
    {
        Debug.Log("ConfigurePlayer - isTheHost " + isTheHost);
        if (!isTheHost)
        {
            // HandConfiguration is set here so that DisplayHandConfigs and helpBottom reflect the
            // received value. The SetConfig call below assigns the same value again.
            HandConfiguration = hands;
            TournamentConfiguration = tournament;
            DisplayHandConfigs();
            helpBottom.text = HandConfiguration.ToString() + " " + TournamentConfiguration.ToString();

            State = StateType.StandingBy;

            textHelp.alignment = TextAlignmentOptions.Left;
            textHelp.text = "You're in! Please stand by...";
        }

        // This chain runs for the host as well. It dispatches on the hands argument, not on the
        // stored field.
        if (hands == HandConfigurationType.Original)
        {
            SetConfigOriginal();
        }
        else if (hands == HandConfigurationType.Easy)
        {
            SetConfigEasy();
        }
        else if (hands == HandConfigurationType.Medium)
        {
            SetConfigMedium();
        }
        else if (hands == HandConfigurationType.Hard)
        {
            SetConfigHard();
        }
        else if (hands == HandConfigurationType.MaxQ)
        {
            SetConfigMaxQ();
        }
        else
        {
            SetConfigAll();
        }

        // Must follow the SetConfig call, because it chooses the anchor row from
        // HandConfiguration.
        RepositionTotals();

        // Clears MaxPlayers by MaxPlayers entries, so both dimensions of PlayedList must be at
        // least MaxPlayers long.
        for (int row = 0; row < MaxPlayers; row++)
        {
            for (int col = 0; col < MaxPlayers; col++)
            {
                PlayedList[row, col] = "";
            }
        }
    }

    /// <summary>
    /// Shows the help button and either replaces its text or appends the new line after a newline.
    /// The new help string alone, not the accumulated text, decides whether the tournament has
    /// ended.
    /// </summary>
    public void DisplayHelp(string help, bool append)
    {
        HelpButton.gameObject.SetActive(true);

        if (append)
        {
            HelpButtonText.text = HelpButtonText.text + "\n" + help;
        }
        else
        {
            HelpButtonText.text = help;
        }

        // The length check keeps Substring(1, 10) in range. The match skips the first character:
        // "*TOURNAMENT done" matches, while "TOURNAMENT done" compares "OURNAMENT " and does not.
        if ((help.Length >= 11) && (help.Substring(1, 10) == "TOURNAMENT"))
        {
            Debug.Log("DisplayHelp State TournamentCompleted");
            State = StateType.TournamentCompleted;
            // In the TournamentCompleted state the two buttons are labelled with the player's and
            // the opponent's names.
            LeftButtonText.text = playerName;
            RightButtonText.text = opponentName;
        }
    }

    /// <summary>
    /// Always appends after a newline. Notices therefore build up across calls, and an empty text
    /// gains a leading blank line.
    /// </summary>
    public void DisplayNotification(string notice)
    {
        Debug.Log("DisplayNotification " + notice);
        NotificationButton.gameObject.SetActive(true);
        NotificationButtonText.text = NotificationButtonText.text + "\n" + notice;
    }
}
