/*
 * Holds no behaviour; its block comment maps each enemy kind to the sprite name used to describe
 * it, e.g. Golem as stoneGolem.
 */
using UnityEngine;

public class notes : MonoBehaviour {

    /*************************************************************************

    Names needed for describing enemies - sprite names

    Cyclops = cyclops
    Dragon = dragon
    Dwarf = dwarf
    Elf = elf
    Goblin = goblin
    Golem = stoneGolem
    Man = Townsman/Townswoman
    Minotaur = minotaur
    Orc = orc
    Troll = Troll
    Undead = undead


    *****************************************************************************/
}
