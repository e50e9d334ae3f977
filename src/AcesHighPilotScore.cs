/*
 * Models one pilot's scores for a tour as an XML document that XmlSerializer reads and writes,
 * with each public field becoming an element named after the field. The root holds tour
 * identifiers and three branches. VsEnemy and VsObjects split three aircraft classes each into
 * five measures, every one a Score/Rank pair. Overall gives eleven integer counters for each of
 * four classes plus a Total. No code here computes or checks values, and any element missing from
 * the input leaves its field at the default: null for branches and text, zero for numbers.
 */
using System.Xml.Serialization;

namespace CalroDex.BRARIBEX.PilotScoreSvc.Types
{
    /// <summary>
    /// Deserialization expects a root element named AcesHighPilotScore in no namespace; a root with
    /// another name or a namespace makes XmlSerializer throw InvalidOperationException.
    /// </summary>
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class AcesHighPilotScore
    {
        /// <summary>
        /// Kept as text with no format rule, so any content loads; a missing element leaves it
        /// null.
        /// </summary>
        public string GameId;

        /// <summary>
        /// DataType "integer" marks the element as xs:integer while keeping it as a string, so values
        /// wider than long still load; XmlSerializer trims the text but does not check its digits.
        /// </summary>
        [XmlElementAttribute(DataType = "integer")]
        public string TourId;

        /// <summary>
        /// TourDetails and TourType are free text; nothing here limits their values.
        /// </summary>
        public string TourDetails;

        public string TourType;

        /// <summary>
        /// Null when the input has no VsEnemy element, so readers must null-check each branch
        /// before reaching a Score or Rank.
        /// </summary>
        public AcesHighPilotScoreVsEnemy VsEnemy;

        public AcesHighPilotScoreVsObjects VsObjects;

        public AcesHighPilotScoreOverall Overall;
    }
    /// <summary>
    /// Has Fighter, Attack and VehicleBoat blocks but no Bomber, unlike VsObjects and Overall, so
    /// code walking all classes cannot assume the same set in every branch.
    /// </summary>
    public class AcesHighPilotScoreVsEnemy
    {
        public AcesHighPilotScoreVsEnemyFighter Fighter;

        public AcesHighPilotScoreVsEnemyAttack Attack;

        public AcesHighPilotScoreVsEnemyVehicleBoat VehicleBoat;
    }
    /// <summary>
    /// Each of the five measures is its own type even though all share one shape; only the field
    /// names decide the XML element names.
    /// </summary>
    public class AcesHighPilotScoreVsEnemyFighter
    {

        public AcesHighPilotScoreVsEnemyFighterKillToDeathPlus1 KillToDeathPlus1;

        public AcesHighPilotScoreVsEnemyFighterKillPerSortie KillPerSortie;

        public AcesHighPilotScoreVsEnemyFighterKillPerHour KillPerHour;

        public AcesHighPilotScoreVsEnemyFighterHitPercentage HitPercentage;

        public AcesHighPilotScoreVsEnemyFighterPoints Points;
    }

    /// <summary>
    /// Every ranked measure uses this decimal Score and int Rank pair. XmlSerializer parses
    /// decimals in invariant culture, so "2.75" loads while "2,75" or an exponent form such as
    /// "1E2" throws.
    /// </summary>
    public class AcesHighPilotScoreVsEnemyFighterKillToDeathPlus1
    {

        public decimal Score;

        /// <summary>
        /// An empty Rank element fails int parsing and aborts the whole deserialization, whereas an
        /// absent one leaves 0, so 0 cannot tell "unranked" from "not sent".
        /// </summary>
        public int Rank;
    }
    /// <summary>
    /// Nothing here derives Total from the per-class blocks; it holds whatever the source document
    /// supplies, and it need not equal their sum.
    /// </summary>
    public class AcesHighPilotScoreOverallTotal
    {
        public int Kills;

        public int Assists;

        public int Sorties;

        public int Landed;

        public int Bailed;

        public int Ditched;

        public int Captured;

        public int Death;

        public int Disco;

        /// <summary>
        /// Time is a plain int like the other counters; an input value above 2147483647 overflows
        /// and makes deserialization throw.
        /// </summary>
        public int Time;

        public int Rank;
    }

    public class AcesHighPilotScoreOverallVehicleBoat
    {
        public int Kills;

        public int Assists;

        public int Sorties;

        public int Landed;

        public int Bailed;

        public int Ditched;

        public int Captured;

        public int Death;

        public int Disco;

        public int Time;

        public int Rank;
    }

    public class AcesHighPilotScoreOverallAttack
    {
        public int Kills;

        public int Assists;

        public int Sorties;

        public int Landed;

        public int Bailed;

        public int Ditched;

        public int Captured;

        public int Death;

        public int Disco;

        public int Time;

        public int Rank;
    }

    public class AcesHighPilotScoreOverallBomber
    {

        public int Kills;

        public int Assists;

        public int Sorties;

        public int Landed;

        public int Bailed;

        public int Ditched;

        public int Captured;

        public int Death;

        public int Disco;

        public int Time;

        public int Rank;
    }

    public class AcesHighPilotScoreOverallFighter
    {

        public int Kills;

        public int Assists;

        public int Sorties;

        public int Landed;

        public int Bailed;

        public int Ditched;

        public int Captured;

        public int Death;

        public int Disco;

        public int Time;

        public int Rank;
    }

    /// <summary>
    /// Unlike the VsEnemy and VsObjects branches, Overall holds raw counts with no decimal Score,
    /// and each block keeps its own Rank counter.
    /// </summary>
    public class AcesHighPilotScoreOverall
    {

        public AcesHighPilotScoreOverallFighter Fighter;

        public AcesHighPilotScoreOverallBomber Bomber;

        public AcesHighPilotScoreOverallAttack Attack;

        public AcesHighPilotScoreOverallVehicleBoat VehicleBoat;

        public AcesHighPilotScoreOverallTotal Total;
    }
    /// <summary>
    /// FieldCaptures is a decimal Score like the ratio measures, so whole-number input such as "3"
    /// loads as 3.0.
    /// </summary>
    public class AcesHighPilotScoreVsObjectsVehicleBoatFieldCaptures
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsVehicleBoatPoints
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsVehicleBoatHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsVehicleBoatDamagePerSortie
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsVehicleBoatDamagePerDeathPlus1
    {

        public decimal Score;

        public int Rank;
    }

    /// <summary>
    /// Attack and Bomber repeat this five-measure layout with their own types and share no base
    /// class, so any change to one block's XML shape must be repeated in the other two.
    /// </summary>
    public class AcesHighPilotScoreVsObjectsVehicleBoat
    {

        public AcesHighPilotScoreVsObjectsVehicleBoatDamagePerDeathPlus1 DamagePerDeathPlus1;

        public AcesHighPilotScoreVsObjectsVehicleBoatDamagePerSortie DamagePerSortie;

        public AcesHighPilotScoreVsObjectsVehicleBoatHitPercentage HitPercentage;

        public AcesHighPilotScoreVsObjectsVehicleBoatPoints Points;

        public AcesHighPilotScoreVsObjectsVehicleBoatFieldCaptures FieldCaptures;
    }
    public class AcesHighPilotScoreVsObjectsAttackFieldCaptures
    {
        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsAttackPoints
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsAttackHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsAttackDamagePerSortie
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsAttackDamagePerDeathPlus1
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsAttack
    {

        public AcesHighPilotScoreVsObjectsAttackDamagePerDeathPlus1 DamagePerDeathPlus1;

        public AcesHighPilotScoreVsObjectsAttackDamagePerSortie DamagePerSortie;

        public AcesHighPilotScoreVsObjectsAttackHitPercentage HitPercentage;

        public AcesHighPilotScoreVsObjectsAttackPoints Points;

        public AcesHighPilotScoreVsObjectsAttackFieldCaptures FieldCaptures;
    }
    public class AcesHighPilotScoreVsObjectsBomberFieldCaptures
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsBomberPoints
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsBomberHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsBomberDamagePerSortie
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsBomberDamagePerDeathPlus1
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsObjectsBomber
    {

        public AcesHighPilotScoreVsObjectsBomberDamagePerDeathPlus1 DamagePerDeathPlus1;

        public AcesHighPilotScoreVsObjectsBomberDamagePerSortie DamagePerSortie;

        public AcesHighPilotScoreVsObjectsBomberHitPercentage HitPercentage;

        public AcesHighPilotScoreVsObjectsBomberPoints Points;

        public AcesHighPilotScoreVsObjectsBomberFieldCaptures FieldCaptures;
    }

    /// <summary>
    /// Null branches are left out on output rather than written as empty or nil elements, because
    /// no field here sets IsNullable.
    /// </summary>
    public class AcesHighPilotScoreVsObjects
    {

        public AcesHighPilotScoreVsObjectsBomber Bomber;

        public AcesHighPilotScoreVsObjectsAttack Attack;

        public AcesHighPilotScoreVsObjectsVehicleBoat VehicleBoat;
    }
    public class AcesHighPilotScoreVsEnemyVehicleBoatPoints
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyVehicleBoatHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyVehicleBoatKillPerHour
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyVehicleBoatKillPerSortie
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyVehicleBoatKillToDeathPlus1
    {

        public decimal Score;

        public int Rank;
    }

    /// <summary>
    /// Same five kill measures as the Fighter and Attack blocks under VsEnemy, each again a
    /// separate type that must be edited on its own.
    /// </summary>
    public class AcesHighPilotScoreVsEnemyVehicleBoat
    {

        public AcesHighPilotScoreVsEnemyVehicleBoatKillToDeathPlus1 KillToDeathPlus1;

        public AcesHighPilotScoreVsEnemyVehicleBoatKillPerSortie KillPerSortie;

        public AcesHighPilotScoreVsEnemyVehicleBoatKillPerHour KillPerHour;

        public AcesHighPilotScoreVsEnemyVehicleBoatHitPercentage HitPercentage;

        public AcesHighPilotScoreVsEnemyVehicleBoatPoints Points;
    }

    public class AcesHighPilotScoreVsEnemyAttackPoints
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyAttackHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyAttackKillPerHour
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyAttackKillPerSortie
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyAttackKillToDeathPlus1
    {

        public decimal Score;

        public int Rank;
    }

    /// <summary>
    /// Reached through VsEnemy.Attack, which is separate from VsObjects.Attack and Overall.Attack,
    /// even though all three describe the same class.
    /// </summary>
    public class AcesHighPilotScoreVsEnemyAttack
    {

        public AcesHighPilotScoreVsEnemyAttackKillToDeathPlus1 KillToDeathPlus1;

        public AcesHighPilotScoreVsEnemyAttackKillPerSortie KillPerSortie;

        public AcesHighPilotScoreVsEnemyAttackKillPerHour KillPerHour;

        public AcesHighPilotScoreVsEnemyAttackHitPercentage HitPercentage;

        public AcesHighPilotScoreVsEnemyAttackPoints Points;
    }

    public class AcesHighPilotScoreVsEnemyFighterPoints
    {

        public decimal Score;

        public int Rank;
    }

    /// <summary>
    /// HitPercentage is stored as given; nothing converts it between a fraction and a percentage or
    /// bounds it to 0 to 100.
    /// </summary>
    public class AcesHighPilotScoreVsEnemyFighterHitPercentage
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyFighterKillPerHour
    {

        public decimal Score;

        public int Rank;
    }

    public class AcesHighPilotScoreVsEnemyFighterKillPerSortie
    {

        public decimal Score;

        public int Rank;
    }
}
