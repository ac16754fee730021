/*
 * Runs a town menu in a Unity scene. A main city panel opens sub-panels for healing, hiring party
 * members, hiring mercenaries and taking quests. Every purchase and every quest step reads and
 * writes the shared GameManager.instance object: gold, hit points, party and mercenary flags, the
 * quest name, kill counters and item counts. OpenQuestPanel is the entry to a fixed chain of
 * fourteen quests. It picks a quest method from currentQuest and questFinished, and that method
 * either sets up the quest, reports the kills still needed, or pays the reward. AnimateText types
 * the quest text out letter by letter, and apocalypse mode locks the heal, hire and mercenary
 * buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CityPanel : MonoBehaviour
{
    /// <summary>
    /// Panel, text and button references are public so Unity can serialize them; the class never
    /// assigns them, it only toggles, retitles or enables them.
    /// </summary>
    public GameObject healPanel;
    public GameObject questPanel;
    public GameObject hirePanel;
    public GameObject mercPanel;
    public GameObject cityPanel;
    public Text healPanelText;
    public Text questText;
    public Text hirePanelText;
    public Button hireButton;
    public Button hireMainButton;
    public Button healMainButton;
    public Button mercMainButton;
    public Text mercPanelText;
    public Button mercButton;

    public Inventory inventoryScript;

    /// <summary>
    /// Position of this component's own transform, captured once in Start; CloseQuestPanel copies
    /// it onto cityPanel to undo the offscreen move made by OpenQuestPanel.
    /// </summary>
    public Vector3 myVector3;

    /// <summary>
    /// Both clips go to SoundManager.instance.RandomizeSfx each time a quest pays out its reward.
    /// </summary>
    public AudioClip winSound1;
    public AudioClip winSound2;

    /// <summary>
    /// Filled in Start by tag lookup; the other methods in this class look the player up again
    /// instead of reading this field.
    /// </summary>
    public Player playerScript;

    IEnumerator SetPanelPosition()
    {
        yield return new WaitForSeconds(.01f);
    }

    // Start is called before the first frame update
    void Start()
    {
        // The quest panel starts hidden; it is shown only by OpenQuestPanel and hidden again by
        // CloseQuestPanel.
        questPanel.SetActive(false);
        // Must run before any call to OpenQuestPanel, which moves cityPanel away; otherwise
        // CloseQuestPanel would restore a zero vector.
        myVector3 = transform.position;

        // FindGameObjectWithTag returns null when no object has the Player tag, and the
        // GetComponent call would then throw.
        playerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<Player>();

        // The button lock is reapplied from the stored apocalypseMode flag. A reloaded scene
        // therefore keeps the heal, hire and mercenary buttons locked while the final quest is
        // still running. With no GameManager the buttons keep whatever state the scene gave them.
        if (GameManager.instance)
        {
            if (GameManager.instance.apocalypseMode)
            {
                hireMainButton.interactable = false;
                healMainButton.interactable = false;
                mercMainButton.interactable = false;
            }
            else
            {
                hireMainButton.interactable = true;
                healMainButton.interactable = true;
                mercMainButton.interactable = true;
            }
            
        }

        // All three sub-panels start closed, so only the main city panel is visible.
        this.healPanel.SetActive(false);
        this.hirePanel.SetActive(false);
        this.mercPanel.SetActive(false);
    }

    /// <summary>
    /// Hides the sub-panels and then hands control to the Player component. That component is found
    /// by tag again at this point rather than read from playerScript.
    /// </summary>
    public void CloseCityPanel()
    {
        this.healPanel.SetActive(false);
        this.hirePanel.SetActive(false);
        this.mercPanel.SetActive(false);
        GameObject.FindGameObjectWithTag("Player").GetComponent<Player>().CloseCityPanel();
    }
    /// <summary>
    /// Swaps the main panel for the heal panel. The prompt is reset on each open because Heal10Gold
    /// may have replaced it with a "not enough gold" message.
    /// </summary>
    public void OpenHealPanel()
    {
        this.cityPanel.SetActive(false);
        this.healPanel.SetActive(true);
        healPanelText.text = "Rest and heal party for 10 Gold?";

    }

    /// <summary>
    /// Logs the object and its world position each time the component becomes enabled. This helps
    /// trace where the panel sits after the offscreen moves made for the quest panel.
    /// </summary>
    void OnEnable()
    {
        print("OnEnable: " + this.gameObject + " is at: " + this.gameObject.transform.position);
    }
    /// <summary>
    /// Chooses which quest to show from the pair (currentQuest, questFinished). An unfinished quest
    /// re-runs its own method, and a finished quest moves on to the next method in the chain. For
    /// example, ("dwarf", true) calls WindmillQuest, which switches the quest to "windmill" with a
    /// new target. The panel is moved to (1000, 1000, 1000) rather than deactivated; Unity stops
    /// the coroutines of a component whose GameObject becomes inactive.
    /// </summary>
    public void OpenQuestPanel()
    {

        //Set the cityPanel offscreen so the animation doesn't get interupted by the questpanel script
        this.cityPanel.transform.position = new Vector3(1000, 1000, 1000); 

        // The quest panel must be active before a quest method starts AnimateText, which writes
        // into questText on it.
        questPanel.SetActive(true);




        // "nil" is the starting value, and the chain resets to it after "finished". Either way it
        // starts the dwarf quest from zero. A pair matching none of the branches runs no quest
        // method and leaves the quest text as it was.
        if (GameManager.instance.currentQuest == "nil")
        {
            DwarfQuest();
        }
        else if (GameManager.instance.currentQuest == "dwarf" && GameManager.instance.questFinished == false)
        {
            DwarfQuest();
        }
        else if (GameManager.instance.currentQuest == "dwarf" && GameManager.instance.questFinished == true)
        {
            WindmillQuest();
        }
        else if (GameManager.instance.currentQuest == "windmill" && GameManager.instance.questFinished == false)
        {
            WindmillQuest();
        }
        else if (GameManager.instance.currentQuest == "windmill" && GameManager.instance.questFinished == true)
        {
            CyclopsQuest();
        }
        else if (GameManager.instance.currentQuest == "cyclops" && GameManager.instance.questFinished == false)
        {
            CyclopsQuest();
        }
        else if (GameManager.instance.currentQuest == "cyclops" && GameManager.instance.questFinished == true)
        {
            ElfQuest();
        }
        else if (GameManager.instance.currentQuest == "elf" && GameManager.instance.questFinished == false)
        {
            ElfQuest();
        }
        else if (GameManager.instance.currentQuest == "elf" && GameManager.instance.questFinished == true)
        {
            GoblinQuest();
        }
        else if (GameManager.instance.currentQuest == "goblin" && GameManager.instance.questFinished == false)
        {
            GoblinQuest();
        }
        else if (GameManager.instance.currentQuest == "goblin" && GameManager.instance.questFinished == true)
        {
            UndeadQuest();
        }
        else if (GameManager.instance.currentQuest == "undead" && GameManager.instance.questFinished == false)
        {
            UndeadQuest();
        }
        else if (GameManager.instance.currentQuest == "undead" && GameManager.instance.questFinished == true)
        {
            DragonQuest();
        }
        else if (GameManager.instance.currentQuest == "dragon" && GameManager.instance.questFinished == false)
        {
            DragonQuest();
        }
        else if (GameManager.instance.currentQuest == "dragon" && GameManager.instance.questFinished == true)
        {
            GolemQuest();
        }
        else if (GameManager.instance.currentQuest == "golem" && GameManager.instance.questFinished == false)
        {
            GolemQuest();
        }
        else if (GameManager.instance.currentQuest == "golem" && GameManager.instance.questFinished == true)
        {
            ManQuest();
        }
        else if (GameManager.instance.currentQuest == "man" && GameManager.instance.questFinished == false)
        {
            ManQuest();
        }
        else if (GameManager.instance.currentQuest == "man" && GameManager.instance.questFinished == true)
        {
            MinotaurQuest();
        }
        else if (GameManager.instance.currentQuest == "minotaur" && GameManager.instance.questFinished == false)
        {
            MinotaurQuest();
        }
        else if (GameManager.instance.currentQuest == "minotaur" && GameManager.instance.questFinished == true)
        {
            PyramidQuest();
        }
        else if (GameManager.instance.currentQuest == "pyramid" && GameManager.instance.questFinished == false)
        {
            PyramidQuest();
        }
        else if (GameManager.instance.currentQuest == "pyramid" && GameManager.instance.questFinished == true)
        {
            OrcQuest();
        }
        else if (GameManager.instance.currentQuest == "orc" && GameManager.instance.questFinished == false)
        {
            OrcQuest();
        }
        else if (GameManager.instance.currentQuest == "orc" && GameManager.instance.questFinished == true)
        {
            TowerQuest();
        }
        else if (GameManager.instance.currentQuest == "tower" && GameManager.instance.questFinished == false)
        {
            TowerQuest();
        }
        else if (GameManager.instance.currentQuest == "tower" && GameManager.instance.questFinished == true)
        {
            ApocalypseQuest();
        }
        else if (GameManager.instance.currentQuest == "apocalypse" && GameManager.instance.questFinished == false)
        {
            ApocalypseQuest();
        }
        else if (GameManager.instance.currentQuest == "apocalypse" && GameManager.instance.questFinished == true)
        {
            GameManager.instance.currentQuest = "finished";
            GameManager.instance.questFinished = true;
            StartCoroutine(AnimateText("You have finished all the quests! Next time you come here the missions start back at mission 1 so you can grind again for a Legendary item!"));
        }
        else if (GameManager.instance.currentQuest == "finished" && GameManager.instance.questFinished == true)
        {
            // The open after that only resets the pair to ("nil", false) and shows no new text.
            // The open after that one starts DwarfQuest again, so the chain can be replayed.
            GameManager.instance.currentQuest = "nil";
            GameManager.instance.questFinished = false;
        }

    }

    /// <summary>
    /// Swaps the main panel for the hire panel. Only the fourth slot is checked because
    /// HirePartyMember always fills the slots in the order P2, P3, P4.
    /// </summary>
    public void OpenHirePanel()
    {
        this.cityPanel.SetActive(false);
        this.hirePanel.SetActive(true);

        if (GameManager.instance.P4ActiveForever == true)
        {
            hirePanelText.text = "Party already has 4 members.";
            hireButton.interactable = false;
        }
        else
        {
            // This branch sets only the prompt and does not touch hireButton's interactable state.
            hirePanelText.text = "Add someone to your party for 100 gold.";
        }


    }
    /// <summary>
    /// Swaps the main panel for the mercenary panel. The hire button stays enabled unless all three
    /// mercenary flags are already set.
    /// </summary>
    public void OpenMercPanel()
    {
        this.cityPanel.SetActive(false);
        this.mercPanel.SetActive(true);
        


        if (GameManager.instance.merc1Active == true && GameManager.instance.merc2Active == true && GameManager.instance.merc3Active == true)
        {
            mercPanelText.text = "Your band of mercenaries is already full.";
            mercButton.interactable = false;

        }
        else
        {
            mercPanelText.text = "Gather a band of mercenaries that will fight for you until they die, for a mere 5 gold coins!";
            mercButton.interactable = true;
        }
    }
    
    /// <summary>
    /// Brings the main city panel back and hides the heal panel. CloseHirePanel and CloseMercPanel
    /// below do the same for their own panels.
    /// </summary>
    public void CloseHealPanel()
    {
        this.cityPanel.SetActive(true);
        this.healPanel.SetActive(false);
    }
    /// <summary>
    /// Undoes OpenQuestPanel by moving cityPanel back to the position saved in Start, then hides
    /// the quest panel. Any text animation still running keeps writing into questText.
    /// </summary>
    public void CloseQuestPanel()
    {
      //Restore the cityPanel position. Reset this every time since not sure if it is an issue:
        this.cityPanel.transform.position = myVector3; 
        this.questPanel.SetActive(false);
    }
    public void CloseHirePanel()
    {
        this.cityPanel.SetActive(true);
        this.hirePanel.SetActive(false);
    }
    public void CloseMercPanel()
    {
        this.cityPanel.SetActive(true);
        this.mercPanel.SetActive(false);
    }

    /// <summary>
    /// Charges 10 gold and restores full hit points. Player one is always healed; players two to
    /// four are healed only if their ActiveForever flag is set. With exactly 10 gold the heal goes
    /// through and leaves 0. On success the heal panel closes; on failure it stays open with the
    /// warning. In both cases the Player object, found by name rather than by tag, reloads its
    /// hit-point display.
    /// </summary>
    public void Heal10Gold()
    {
        if (GameManager.instance.playerGold >= 10)
        {
            print("Player1HP: " + GameManager.instance.playerHitPoints);

            //Heal Player1 to max
            GameManager.instance.playerHitPoints = GameManager.instance.maxPlayerHitPoints;

            //Rest follower
            if (GameManager.instance.P2ActiveForever == true)
            {
                GameManager.instance.playerTwoHitPoints = GameManager.instance.maxPlayerTwoHitPoints;
            }

            //Rest acolyte
            if (GameManager.instance.P3ActiveForever == true)
            {
                GameManager.instance.playerThreeHitPoints = GameManager.instance.maxPlayerThreeHitPoints;
            }

            //Rest companion
            if (GameManager.instance.P4ActiveForever == true)
            {
                GameManager.instance.playerFourHitPoints = GameManager.instance.maxPlayerFourHitPoints;
            }

            // Gold is taken only after all healing is done, inside the branch that checked the
            // balance, so it cannot go below zero here.
            GameManager.instance.playerGold -= 10;


            this.cityPanel.SetActive(true);
            this.healPanel.SetActive(false);
        }
        else
        {
            // The panel stays open here so the player sees the message; the main city panel is not
            // restored.
            healPanelText.text = "Not enough gold...";
        }

        //Show player HP
        GameObject.Find("Player").GetComponent<Player>().ReloadHitPoints();

        print("Player1HP: " + GameManager.instance.playerHitPoints);

    }

    /// <summary>
    /// Fills the party slots in the fixed order Follower (P2), Acolyte (P3), Companion (P4), each
    /// for 100 gold. For example, with 250 gold and only P2 active, P3 is set and 150 gold remains.
    /// The button is disabled once P4 is filled.
    /// </summary>
    public void HirePartyMember()
    {

        if (GameManager.instance.playerGold >= 100)
        {
            // Only the first empty slot is filled on each call; one click never hires two members.
            if (GameManager.instance.P2ActiveForever == false)
            {
                GameManager.instance.P2ActiveForever = true;
                GameManager.instance.playerGold -= 100;
                hirePanelText.text = "The Follower added!";
            }
            else if (GameManager.instance.P3ActiveForever == false)
            {
                GameManager.instance.P3ActiveForever = true;
                GameManager.instance.playerGold -= 100;
                hirePanelText.text = "The Acolyte added!";
            }
            else if (GameManager.instance.P4ActiveForever == false)
            {
                GameManager.instance.P4ActiveForever = true;
                GameManager.instance.playerGold -= 100;
                hirePanelText.text = "The Companion added!";
                hireButton.interactable = false;
                
            }
            else
            {
                // Reached only when all three flags are already true, for example if the button
                // was enabled by the scene on a full party.
                hirePanelText.text = "Party full";
                hireButton.interactable = false;
            }

            
        }
        else
        {
            // No gold is taken and no flag changes when the balance is under 100.
            hirePanelText.text = "Not enough gold...";
        }


    }

    /// <summary>
    /// For 5 gold, sets all three mercenary flags at once, whichever of them were already active,
    /// and disables the button. With 4 gold or less nothing changes except the message.
    /// </summary>
    public void HireMercs()
    {
        if (GameManager.instance.playerGold >= 5)
        {
            
            GameManager.instance.merc1Active = true;
            GameManager.instance.merc2Active = true;
            GameManager.instance.merc3Active = true;
            GameManager.instance.playerGold -= 5;
            mercPanelText.text = "Mercenaries are hired!";
            mercButton.interactable = false;
            
        }
        else
        {
            mercPanelText.text = "Not enough gold... Mercenaries have their needs too. The price is 5 gold coins.";
        }


    }

    /// <summary>
    /// Every quest method below follows the same pattern. On the first call after a switch, it
    /// stores the quest name, sets the kill target, zeroes the counter and clears questFinished.
    /// While questCount is below questCountMax, it shows the remaining count. Otherwise it pays the
    /// reward once and sets questFinished, so the next OpenQuestPanel call moves on to the next
    /// quest. This class only resets questCount to zero; it never raises it.
    /// </summary>
    public void DwarfQuest()
    {
        //Change the quest description to Dwarf and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "dwarf")
        {
            GameManager.instance.currentQuest = "dwarf";
            GameManager.instance.questCountMax = 3;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        // For example, on the first visit questCountMax is 3 and questCount is 0, so the text
        // reads "3 dwarves left". Once questCount reaches 3 the else branch runs instead.
        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("I am the lord of the Realm and I need your help! Those dang dwarves from the north and their superior crafting put my smiths out of work. To compete with them I'd have to slash my prices, I'd rather slash their necks! You have " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " dwarves left to \"bargain\" with...."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Sales are already up with less of those dwarves around! I've made 12 million gold coins profit already thanks to you, here, take your cut of 10 gold! Come back later for another highly rewarding quest like this one."));
            GameManager.instance.playerGold += 10;
            // Setting this makes OpenQuestPanel route the next visit to WindmillQuest, so the 10
            // gold is paid only once.
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Single-step quest: the target is 1, so a single count increase completes it. It pays 20
    /// gold.
    /// </summary>
    public void WindmillQuest()
    {
        //Change the quest description to Windmill and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "windmill")
        {
            GameManager.instance.currentQuest = "windmill";
            GameManager.instance.questCountMax = 1;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("I need your help! Someone kidnapped all the pixies from the...eh...nursery...Yeah, nursery. Must be those bandits in the old windmill. It is located somewhere in the Realm, I forgot where. Go and find some clues!"));
        }
        else
        {
            this.StartCoroutine(AnimateText("Excellent, those pixies will soon be back to wo....eh... play time! They will soon be back to play time. Here, take 20 gold for the help! Come back later for more assignments."));
            GameManager.instance.playerGold += 20;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 6 kills. The reward is one more RareIronOrcSwordInt item count rather than gold.
    /// </summary>
    public void CyclopsQuest()
    {
        

        if (GameManager.instance.currentQuest != "cyclops")
        {
            GameManager.instance.currentQuest = "cyclops";
            GameManager.instance.questCountMax = 6;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Those forest dwelling cyclopses are harassing the villagers. Not that I care, but their taxes do pay for my pedicures. I know you have \"an eye\" for killing this so you have to kill " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " more cyclopses to get a reward."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Great! Glad those are gone, those things are hidious. Here, take this sword. Next time you run into one try taking it's eye out, I think it would be hilarious to watch what happens next. Come back later, I have more work for you."));
            GameManager.instance.RareIronOrcSwordInt++;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 15 kills. The reward raises RareSteelAxeInt by one.
    /// </summary>
    public void ElfQuest()
    {
        //Change the quest description to Elf and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "elf")
        {
            GameManager.instance.currentQuest = "elf";
            GameManager.instance.questCountMax = 15;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Those pretentious elves are in the way of kingdom expansion plans. Something about their forest being sacred or something. Whatever it is, chop of some heads before we can chop down those trees. I need you to kill " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " more pesky elves to get a reward."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Cool beans, old sport. Those pointy eared tree huggers are out of the way. Take this axe in case you run into more tree huggin' good for nothing elves. Come back later for more work."));
            GameManager.instance.RareSteelAxeInt++;

            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 15 kills, rewarded with 50 gold.
    /// </summary>
    public void GoblinQuest()
    {
        //Change the quest description to Goblin and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "goblin")
        {
            GameManager.instance.currentQuest = "goblin";
            GameManager.instance.questCountMax = 15;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Turn out those elves were keeping the goblins in check. Looks like that job belongs to you now. I need you to kill " + (GameManager.instance.questCountMax  - GameManager.instance.questCount) + " more goblins, that should be enough for now. You can probably find them in the dark corners of a cave."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Good work. Here is 50 gold, come back later for more work."));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }

    /// <summary>
    /// Target of 30 kills, rewarded with 50 gold.
    /// </summary>
    public void UndeadQuest()
    {
        //Change the quest description to Undead and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "undead")
        {
            GameManager.instance.currentQuest = "undead";
            GameManager.instance.questCountMax = 30;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Those undead creatures frighten my goldfish. Please cull them for me and I'll make it worth your while. You have " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " left to kill....or ehm...destroy, whatever you call it when you end them. They usually linger in the crypts the were buried in..."));
        }
        else
        {
            this.StartCoroutine(AnimateText("You did it! You've destroyed enough undead for my goldfish to get some peaceful sleep. Here, take 50 gold! Come back later for another quest."));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }

    /// <summary>
    /// Target of 6, rewarded with 50 gold.
    /// </summary>
    public void DragonQuest()
    {
        //Change the quest description to Dragon and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "dragon")
        {
            GameManager.instance.currentQuest = "dragon";
            GameManager.instance.questCountMax = 6;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            // The quest text states 6 as a literal as well as the computed remainder, so a change
            // to questCountMax also needs this text changed.
            this.StartCoroutine(AnimateText("Those pesky dragons destroy everything. If you destroy 6 of them for me then I'll give you stuff! you have " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " left to kill."));
        }
        else
        {
            this.StartCoroutine(AnimateText("You did it! You killed those dragons! Here, take 50 gold! Come back later for more adventures!"));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 12 kills, rewarded with 50 gold.
    /// </summary>
    public void GolemQuest()
    {
        //Change the quest description to Golem and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "golem")
        {
            GameManager.instance.currentQuest = "golem";
            GameManager.instance.questCountMax = 12;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Those golems are becoming a real menace! I'm sick of them, go kill some for me. You have " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " more to kill. Those rocky creatures like hanging around ruins. Maybe they feel like they can blend in or something with all the debris."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Good work. Here is 50 gold, come back later for more work."));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 40 kills; the reward is only 1 gold.
    /// </summary>
    public void ManQuest()
    {
        //Change the quest description to Man and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "man")
        {
            GameManager.instance.currentQuest = "man";
            GameManager.instance.questCountMax = 40;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Too many bandits are roaming the Realm. They don't pay their taxes and they are dangerous to the people I suppose but more important is that they don't pay their taxes!!! Go kill me some northmen or barbarians. You have " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " more to kill. They roam around and can be found as long as you keep looking in all the corners of the Realm!"));
        }
        else
        {
            this.StartCoroutine(AnimateText("Good work. Wouldn't want to see my precious taxpayers get hurt. Speaking of which, where are your taxes!? I'll deduct those from your pay. Here is 1 gold."));
            GameManager.instance.playerGold += 1;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 10 kills, rewarded with 50 gold.
    /// </summary>
    public void MinotaurQuest()
    {
        //Change the quest description to Minotaur and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "minotaur")
        {
            GameManager.instance.currentQuest = "minotaur";
            GameManager.instance.questCountMax = 10;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("My priests have moral objections with those minotaurs roaming the Realm. Apparently too many humans have been mating with cows resulting in these abominations. It's blasphemy, only the government gets to tell people who they are attracted to! Go kill me atleast another " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " of these blasphemous creatures. They usually stick to the southern desert."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Good work. It would be a shame if people were allowed to follow their hearts. Take 50 gold for your troubles! Come back later for another assignment."));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Single-step quest with a target of 1, rewarded with 100 gold.
    /// </summary>
    public void PyramidQuest()
    {
        //Change the quest description to Pyramid and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "pyramid")
        {
            GameManager.instance.currentQuest = "pyramid";
            GameManager.instance.questCountMax = 1;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Out in the desert there is a lost pyramid. Inside it rules a Minotaur king! Go kill him and his goons and report back to me. I imagine this will be extremely tough! You might want to hire some mercenaries to help out!"));
        }
        else
        {
            this.StartCoroutine(AnimateText("I can't believe you've finished that! Good job! Take a 100 gold for your troubles!"));
            GameManager.instance.playerGold += 100;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Target of 20 kills, rewarded with 50 gold.
    /// </summary>
    public void OrcQuest()
    {

        if (GameManager.instance.currentQuest != "orc")
        {
            GameManager.instance.currentQuest = "orc";
            GameManager.instance.questCountMax = 20;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Orc's are swarming everywhere. Something about a dark lord and a ring of power making them all anxious to take over the Realm. Show them who is boss and kill " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " orcs. I heard they are all hauling up in their wooden forts."));
        }
        else
        {
            this.StartCoroutine(AnimateText("Good job, although you aren't the hero here. I heard they were actually stopped by some short fellow dropping a piece of jewelry into a volcano. He walked all the way there. That's lame, he could've just flown there on a magical eagle. Whatever, take 50 gold for your troubles."));
            GameManager.instance.playerGold += 50;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }
    }
    /// <summary>
    /// Single-step quest with a target of 1, rewarded with 20 gold. Finishing it leads
    /// OpenQuestPanel to ApocalypseQuest next.
    /// </summary>
    public void TowerQuest()
    {
        //Change the quest description to Tower and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "tower")
        {
            GameManager.instance.currentQuest = "tower";
            GameManager.instance.questCountMax = 1;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
        }

        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("Strange reports have been coming in. Something big is up. If only we had some sort of device in our pockets to check what is going on in the world. Better go find the lone tower in the forest and check if you can see something going on in the Realm."));
        }
        else
        {
            this.StartCoroutine(AnimateText("The dead have risen you say. That doesn't sound good. Come back later when I have thought of what we should do next. Take 20 gold for your troubles in the mean time."));
            GameManager.instance.playerGold += 20;
            GameManager.instance.questFinished = true;
            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);
        }


    }
    /// <summary>
    /// Final quest, with a target of 200 kills. Starting it turns on apocalypseMode and locks the
    /// three main service buttons. Completing it turns the mode off, unlocks the buttons and grants
    /// one random legendary item instead of gold.
    /// </summary>
    public void ApocalypseQuest()
    {
        //Change the quest description to Apocalypse and reset counter on pinging this function

        if (GameManager.instance.currentQuest != "apocalypse")
        {
            GameManager.instance.currentQuest = "apocalypse";
            GameManager.instance.questCountMax = 200;
            GameManager.instance.questCount = 0;
            GameManager.instance.questFinished = false;
            // The flag is what Start reads to restore the button lock when the scene loads again
            // while this quest is running.
            GameManager.instance.apocalypseMode = true;

            //Disable buttons
            hireMainButton.interactable = false;
            // The lock is applied on the setup call only; later calls find the name already set
            // and skip this block.
            healMainButton.interactable = false;
            mercMainButton.interactable = false;
        }

        // For example, with questCount at 150 the text asks for another 50.
        if (GameManager.instance.questCountMax > GameManager.instance.questCount)
        {
            this.StartCoroutine(AnimateText("The apocalypse is nigh, we need to act! All social order has gone down the drain to our non-existent sewers. I reckon you have to destroy atleast another " + (GameManager.instance.questCountMax - GameManager.instance.questCount) + " undead before social order is restored and I'll have a legendary item for you!"));
        }
        else
        {
            this.StartCoroutine(AnimateText("Great! Social order is restored and I can get back to my pedicures. I left a little surprise in your inventory. Go have a look and see what Legendary item you've got!"));

            GameManager.instance.questFinished = true;

            //Play SFX
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);

            // Cleared before the buttons are re-enabled, so a later Start also leaves the buttons
            // enabled.
            GameManager.instance.apocalypseMode = false;

            //Enable buttons
            hireMainButton.interactable = true;
            healMainButton.interactable = true;
            mercMainButton.interactable = true;

            // The integer overload of Random.Range excludes its upper bound, so the result is 1 to
            // 15. Each of the fifteen cases has a 1 in 15 chance, and each adds one to a single
            // legendary item count.
            switch (UnityEngine.Random.Range(1, 16))
            {
                case 1:
                    GameManager.instance.LegendaryShieldInt++;
                    break;
                case 2:
                    GameManager.instance.legendaryArmorInt += 1;
                    break;
                case 3:
                    GameManager.instance.legendaryAssasinsTunicInt++;
                    break;
                case 4:
                    GameManager.instance.legendaryFireRobeInt++;
                    break;
                case 5:
                    GameManager.instance.legendaryIceRobeInt++;
                    break;
                case 6:
                    GameManager.instance.legendaryMageRobeInt++;
                    break;
                case 7:
                    GameManager.instance.LegendarySwordInt++;
                    break;
                case 8:
                    GameManager.instance.LegendaryBattleAxeInt++;
                    break;
                case 9:
                    GameManager.instance.LegendaryHammerInt++;
                    break;
                case 10:
                    GameManager.instance.LegendaryBowInt++;
                    break;
                case 11:
                    GameManager.instance.LegendaryCrossBowInt++;
                    break;
                case 12:
                    GameManager.instance.LegendaryFireStaffInt++;
                    break;
                case 13:
                    GameManager.instance.LegendaryIceStaffInt++;
                    break;
                case 14:
                    GameManager.instance.LegendaryNecroStaffInt++;
                    break;
                case 15:
                    GameManager.instance.LegendaryHealingStaffInt++;
                    break;
                default:
                    GameManager.instance.legendaryArmorInt += 1;
                    break;
            }
        }


    }

    /// <summary>
    /// Coroutine that types fullText into questText one character at a time. It waits 0.01 seconds
    /// between characters, or at least one frame, so a 200-character text takes two seconds or
    /// more. Any text already shown is cleared first.
    /// </summary>
    IEnumerator AnimateText(string fullText)
    {
        int i = 0;

        questText.text = string.Empty;


        questText.text = string.Empty; //Clear existing questText

        while (i < fullText.Length)
        {
            string currentLetter = fullText[i].ToString();
            // Spaces are written as two spaces, so the shown text is wider than fullText. For
            // example, "a b" appears as "a  b".
            if (currentLetter == " ") { currentLetter = "  "; } //Widen each space
            questText.text += currentLetter; //Increase the question text by 1 letter
            i++;
            // The wait comes after each character, so the first character appears at once and the
            // coroutine ends one wait after the last character.
            yield return new WaitForSeconds(0.01f);

        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
