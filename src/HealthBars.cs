/*
 * Shows the current combat player's portrait, hit points and action points on the UI, reading
 * every value from GameManager.instance and keying on the string in currentPlayerCombat.
 * UpdateCurrentPlayerImage picks a sprite from the object tagged ResourceHolder by matching that
 * player's armor string. UpdateCurrentPlayerHealth copies the player's HP and AP into the public
 * fields, then redraws the bar and its texts. Start is empty, so other code must call both methods
 * whenever the turn or the stats change. Each method reads currentPlayerCombat again on every
 * call, so they can be called in either order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Attach this to a GameObject that also carries a UI Image, because UpdateCurrentPlayerImage sets
/// the sprite through GetComponent&lt;Image&gt;.
/// </summary>
public class HealthBars : MonoBehaviour {

    /// <summary>
    /// This is the Image on this same GameObject, and it is fetched again on each
    /// UpdateCurrentPlayerImage call.
    /// </summary>
    private Image currentPlayerImage;
    /// <summary>
    /// Armor key of the active player, copied from GameManager. It keeps its previous value when
    /// currentPlayerCombat matches none of the four player names.
    /// </summary>
    private string currentArmor;

    /// <summary>
    /// Name of the player whose turn it is, as stored in GameManager. Only "Player", "Player2",
    /// "Player3" and "Player4" are acted on; any other value leaves the fields from the last call
    /// in place.
    /// </summary>
    private string currentPlayerCombat;
    /// <summary>
    /// Denominator of the HP bar: the fill's x-scale is the displayed HP divided by this value.
    /// </summary>
    public float totalHP;
    /// <summary>
    /// Raw HP copied from GameManager. It can be fractional, negative or above totalHP, and it is
    /// clamped only for display.
    /// </summary>
    public float currentHP;
    /// <summary>
    /// Shown as it is in APText with no rounding, so a fractional value prints its decimals.
    /// </summary>
    public float actionPoints;
    public float maxActionPoints; //this is just to make the UI prettier, it's not always representitave of the AP bar

    /// <summary>
    /// Only its x localScale is changed, to the HP fraction, so the fill shrinks toward its pivot.
    /// </summary>
    public GameObject HPBarFilling;
    public Text HitPointText;
    public Text APText;
    /// <summary>
    /// Set to a fixed title for each player slot, for example "The Follower" for Player2.
    /// </summary>
    public Text NameText;

    /// <summary>
    /// Holds the armor sprites. It is looked up by tag on every UpdateCurrentPlayerImage call.
    /// </summary>
    ResourceHolderScript resourceHolderScript;

    // Use this for initialization
    void Start () {

    }

    /// <summary>
    /// Sets this Image's sprite to the armor picture of the current combat player. It first maps
    /// the player slot to an armor string. It then walks a chain of exact string comparisons
    /// covering nine armor families of five tiers each, plus one legendaryArmor entry. An
    /// unrecognised string leaves the current sprite unchanged.
    /// </summary>
    public void UpdateCurrentPlayerImage()
    {
        // If no active object carries the ResourceHolder tag, this line throws a
        // NullReferenceException before any sprite is changed.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();

        currentPlayerCombat = GameManager.instance.currentPlayerCombat;

        // Each player slot has its own armor field in GameManager; for example, "Player3" reads
        // playerThreeArmor.
        if (currentPlayerCombat == "Player")
        {
            currentArmor = GameManager.instance.playerOneArmor;
        }
        else if (currentPlayerCombat == "Player2")
        {
            currentArmor = GameManager.instance.playerTwoArmor;
        }
        else if (currentPlayerCombat == "Player3")
        {
            currentArmor = GameManager.instance.playerThreeArmor;
        }
        else if (currentPlayerCombat == "Player4")
        {
            currentArmor = GameManager.instance.playerFourArmor;
        }

        //update the picture to match the current armor values
        currentPlayerImage = GetComponent<Image>();

        // Some keys and sprite field names differ in wording. For example, "commonIceRobe" maps to
        // commonIceMageRobe and "rareIceRobe" maps to RareIceRobe, so adding a tier means editing
        // both the string and the field reference here.
        if (currentArmor == "commonWizardRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonWizardRobe;
        }
        else if (currentArmor == "properWizardRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperWizardRobe;
        }
        else if (currentArmor == "rareWizardRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareWizardRobe;
        }
        else if (currentArmor == "exquisiteWizardRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteWizardRobe;
        }
        else if (currentArmor == "legendaryWizardRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryWizardRobe;
        }


        else if (currentArmor == "commonIceRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonIceMageRobe;
        }
        else if (currentArmor == "properIceRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperIceMageRobe;
        }
        else if (currentArmor == "rareIceRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareIceRobe;
        }
        else if (currentArmor == "exquisiteIceRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteIceRobe;
        }
        else if (currentArmor == "legendaryIceRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryIceRobe;
        }


        else if (currentArmor == "commonFireRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonFireMageRobe;
        }
        else if (currentArmor == "properFireRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperFireMageRobe;
        }
        else if (currentArmor == "rareFireRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareFireRobe;
        }
        else if (currentArmor == "exquisiteFireRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteFireRobe;
        }
        else if (currentArmor == "legendaryFireRobe")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryFireRobe;
        }

        else if (currentArmor == "commonTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonTunic;
        }
        else if (currentArmor == "properTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperTunic;
        }
        else if (currentArmor == "rareTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareTunic;
        }
        else if (currentArmor == "exquisiteTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteTunic;
        }
        else if (currentArmor == "LegendaryTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryTunic;
        }


        else if (currentArmor == "commonAssasinsTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonAssasinsTunic;
        }
        else if (currentArmor == "properAssasinsTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperAssasinsTunic;
        }
        else if (currentArmor == "rareAssasinsTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareAssasinsTunic;
        }
        else if (currentArmor == "exquisiteAssasinsTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteAssasinsTunic;
        }
        else if (currentArmor == "legendaryAssasinsTunic")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryAssasinsTunic;
        }

        else if (currentArmor == "commonHalfPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonHalfPlateArmor;
        }
        else if (currentArmor == "properHalfPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperHalfPlateArmor;
        }
        else if (currentArmor == "rareHalfPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareHalfPlateArmor;
        }
        else if (currentArmor == "exquisiteHalfPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteHalfPlateArmor;
        }
        else if (currentArmor == "legendaryHalfPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryHalfPlateArmor;
        }

        else if (currentArmor == "commonFullPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonFullPlateArmor;
        }
        else if (currentArmor == "properFullPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperFullPlateArmor;
        }
        else if (currentArmor == "rareFullPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareFullPlateArmor;
        }
        else if (currentArmor == "exquisiteFullPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteFullPlateArmor;
        }
        else if (currentArmor == "legendaryFullPlateArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryFullPlateArmor;
        }

        else if (currentArmor == "commonDragonArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonDragonArmor;
        }
        else if (currentArmor == "properDragonArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperDragonArmor;
        }
        else if (currentArmor == "rareDragonArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareDragonArmor;
        }
        else if (currentArmor == "exquisiteDragonArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteDragonArmor;
        }
        else if (currentArmor == "legendaryDragonArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryDragonArmor;
        }

        else if (currentArmor == "commonGoldArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.commonGoldArmor;
        }
        else if (currentArmor == "properGoldArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ProperGoldArmor;
        }
        else if (currentArmor == "rareGoldArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.RareGoldArmor;
        }
        else if (currentArmor == "exquisiteGoldArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.ExquisiteGoldArmor;
        }
        else if (currentArmor == "legendaryGoldArmor")
        {
            currentPlayerImage.sprite = resourceHolderScript.LegendaryGoldArmor;
        }
        else if (currentArmor == "legendaryArmor")
        {
            // A standalone armor key outside the nine families, checked last.
            currentPlayerImage.sprite = resourceHolderScript.LegendaryArmor;
        }
    }

    /// <summary>
    /// Copies the active player's HP and AP from GameManager into the public fields, then redraws
    /// the bar fill, HP text, AP text and name. The displayed HP is rounded to an int and kept
    /// between 0 and totalHP. The raw fields keep their unclamped values.
    /// </summary>
    public void UpdateCurrentPlayerHealth()
    {
        // Console trace of which bar is being refreshed; it runs on every call.
        print(gameObject.name + " should update HP bar now");
        currentPlayerCombat = GameManager.instance.currentPlayerCombat;

        //if it's player 1's turn
        if (currentPlayerCombat == "Player") //hp0
        {
            // Player one's stats come from GameManager fields without a suffix. The other players
            // use fields named with P2, P3 and P4 or with Two, Three and Four.
            totalHP = GameManager.instance.maxPlayerHitPoints;
            currentHP = GameManager.instance.playerHitPoints;
            actionPoints = GameManager.instance.actionPoints;
            maxActionPoints = GameManager.instance.maxActionPoints;
            NameText.text = "The Hero";
        }
        //if it's player 2's turn
        else if (currentPlayerCombat == "Player2") //hp2
        {
            totalHP = GameManager.instance.maxPlayerTwoHitPoints;
            currentHP = GameManager.instance.playerTwoHitPoints;
            actionPoints = GameManager.instance.actionPointsP2;
            maxActionPoints = GameManager.instance.maxActionPointsP2;
            NameText.text = "The Follower";
        }
        //if it's player 3's turn
        else if (currentPlayerCombat == "Player3") //hp1
        {
            totalHP = GameManager.instance.maxPlayerThreeHitPoints;
            currentHP = GameManager.instance.playerThreeHitPoints;
            actionPoints = GameManager.instance.actionPointsP3;
            maxActionPoints = GameManager.instance.maxActionPointsP3;
            NameText.text = "The Acolyte";

        }
        //if it's player 4's turn
        else if (currentPlayerCombat == "Player4") //hp3
        {
            totalHP = GameManager.instance.maxPlayerFourHitPoints;
            currentHP = GameManager.instance.playerFourHitPoints;
            actionPoints = GameManager.instance.actionPointsP4;
            maxActionPoints = GameManager.instance.maxActionPointsP4;
            NameText.text = "The Companion";
        }

        //do the math
        int currentHPRounded = Mathf.RoundToInt(currentHP);

        //if it's 0 or less, display a 0 for aesthetic reasons
        if (Mathf.RoundToInt(currentHP) <= 0)
        {
            // Example: currentHP of -4 or 0.3 rounds to 0 or below, so the text shows 0 and the
            // bar's x-scale becomes 0.
            currentHPRounded = 0;
        }

        //if it's 1, but still above 0, display a 1 for aesthetic reasons (this was needed because even though int is never supposed to be decimal it would display it sometimes (like .3 sometimes.))
        else if (Mathf.RoundToInt(currentHP) <= 1 && currentHP > 0)
        {
            // Reached only when currentHP rounds to exactly 1 and is positive, for example 0.7 or
            // 1.4, which both show 1.
            currentHPRounded = 1;
        }
        //if you are over your current total, lower it to display correctly
        else if (Mathf.RoundToInt(currentHP) > totalHP)
        {
            // Example: currentHP 57.6 with totalHP 50 rounds to 58, which is more than 50. So 50
            // is shown and the bar scale stops at 1 instead of growing past full.
            currentHPRounded = Mathf.RoundToInt(totalHP);
        }

        //the part of the code that actually keeps track of the shape, number, and text
        HPBarFilling.transform.localScale = new Vector3(currentHPRounded / totalHP, 1f, 1f);
        // The text uses the same clamped value as the bar scale above. For example, 25 of 50 HP
        // gives x-scale 0.5 and "HP 25/50". totalHP is rounded only for display.
        HitPointText.text = "HP " + currentHPRounded + "/" + Mathf.RoundToInt(totalHP);
        // Only the current AP value appears here; maxActionPoints is not shown.
        APText.text = "AP " + actionPoints;
        print("hpbar should display: " + currentHPRounded + " with AP: " + actionPoints);
    }

}
