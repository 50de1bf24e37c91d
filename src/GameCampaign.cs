/*
 * Builds a random 30 by 30 hex map and draws it with Unity's immediate-mode GUI. OnGUI moves
 * through three stages kept in gameStep: it sizes the view from the screen, calls
 * engineGenerateMap once, then calls afficheMap on each later GUI call and moves the view with the
 * arrow keys. engineGenerateMap fills the shared map, mapModel and region arrays. It marks sea,
 * grows random land walks from 2 to 4 start cells, can widen the land by one ring, and encodes
 * each land cell's six neighbours as a six-digit code. It then turns that code plus a base model
 * into an index in mapHexTexture. afficheMap only reads mapHexTexture and map, so generation has
 * to run before it.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[System.Serializable]
public class GameCampaign : MonoBehaviour
{
    /// <summary>
    /// Non-zero draws the grid overlay over each hex at zoom 1; the Show/Hide Grid button sets it
    /// to 1 or 0.
    /// </summary>
    public int gameHexGrid;
    /// <summary>
    /// Non-zero prints each hex's texture index, neighbour code and cell index over it at zoom 1;
    /// the Show/Hide Hex Number button sets it to 1 or 0.
    /// </summary>
    public int gameHexNumber;
    /// <summary>
    /// Stage counter read by OnGUI: 0 sizes the view, 1 generates the map, 2 draws it on every
    /// call; it only moves forward.
    /// </summary>
    public int gameStep;
    public int gameMapZoom /* = 1 */;
    public int gameMapL;
    public int gameMapH;
    public int gameMinimumLands /* = 360 */;
    public int niveauTrace /* = 2 */;
    /// <summary>
    /// While 0, afficheMap logs each texture it draws at zoom 1; OnGUI sets it to 1 right after the
    /// first draw, so only that first draw logs.
    /// </summary>
    public int echoTrace;
    /// <summary>
    /// Any value above 0 turns on the pass in engineGenerateMap that widens every piece of land by
    /// one ring of hexes.
    /// </summary>
    public int settingMapGenerator_extendLands /* = 1 */;
    /// <summary>
    /// Cell index of the top-left hex drawn by afficheMap (column + row*30); the arrow keys in
    /// OnGUI change it.
    /// </summary>
    public int settingMapStart /* = 1 */;
    /// <summary>
    /// Passed to afficheMap as the zoom level: 1 draws 320x255 hexes, 2 draws 160x128, and any
    /// other value draws only the background and buttons.
    /// </summary>
    public int settingMapSize /* = 1 */;
    /// <summary>
    /// Default only; OnGUI stage 0 replaces it with how many 255-pixel rows fit the screen height.
    /// </summary>
    public int settingMapNbLines /* = 4 */;
    /// <summary>
    /// Default only; OnGUI stage 0 replaces it with how many 243-pixel columns fit the screen
    /// width.
    /// </summary>
    public int settingMapNbCols /* = 6 */;
    /// <summary>
    /// Key-repeat timer for the arrow keys: 0 means a key press is read, and after a press it grows
    /// by Time.deltaTime until it passes keyTimerLimit, then drops back to 0.
    /// </summary>
    public float keyTimer;
    public float keyTimerLimit /* = 0.1f */;
    /// <summary>
    /// Full-screen background that afficheMap draws before any hex.
    /// </summary>
    public Texture2D fondCarte;
    /// <summary>
    /// Per-cell state for the 900 cells, row-major with index = column + row*30. It holds 444444
    /// for sea and 111111 for land not yet encoded. After generation, land holds a six-digit code
    /// with one digit per neighbour direction, direction 1 being the leading digit.
    /// </summary>
    public int[] map;
    /// <summary>
    /// Final texture index per cell, used to index imageHex_320 or imageHex_160; only the last step
    /// of engineGenerateMap writes it.
    /// </summary>
    public int[] mapHexTexture;
    /// <summary>
    /// Base model per cell; the texture pass adds an offset to it that depends on the cell's
    /// neighbour code.
    /// </summary>
    public int[] mapModel;
    /// <summary>
    /// Region number given to each cell by the land walk; it stays 0 where no region reached.
    /// </summary>
    public int[] mapRegionId;
    public int[] mapRegionOverlay;
    /// <summary>
    /// Region kind per region number; region numbers start at 1, so engineGenerateMap never writes
    /// slot 0.
    /// </summary>
    public int[] regionsType;
    /// <summary>
    /// Cells painted for each region, counting its first cell.
    /// </summary>
    public int[] regionsSize;
    public int[] regionsPop;
    public int[] regionsPlayerLoyalty;
    public int[] regionsEnemyLoyalty;
    public int[] regionsOwned;
    public Texture2D[] imageDeck_100 /* = new Texture2D[40] */;
    public Texture2D[] imageDeck_200 /* = new Texture2D[40] */;
    public Texture2D[] imageDeck_300 /* = new Texture2D[40] */;
    /// <summary>
    /// Hex images indexed by mapHexTexture; afficheMap draws from the 320 set at zoom 1 and the 160
    /// set at zoom 2.
    /// </summary>
    public Texture2D[] imageHex_320;
    public Texture2D[] imageHex_160;
    public Texture2D[] imageHex_80;
    public Texture2D[] imageHex_40;
    /// <summary>
    /// Overlay drawn over each hex at zoom 1 while gameHexGrid is set.
    /// </summary>
    public Texture2D hexGrid_320;
    public Texture2D hexGrid_160;
    public Texture2D hexGrid_80;
    public Texture2D hexGrid_40;
    public int[] deckPlayerRessources /* = new int[200*10] */;
    public int playerRegion;
    public int playerMelee;
    public int playerRange;
    public int playerSP;
    public int playerArcane;
    public int playerCharisma;
    public int playerWar;

    /// <summary>
    /// Sets the defaults and gives every array a fixed size: 900 cells for the 30 by 30 map, 200
    /// region slots, 40 deck images and 800 hex images per size. Unity may later replace these
    /// public fields with serialized values.
    /// </summary>
    public GameCampaign()
    {
        this.gameMapZoom = 1;
        this.gameMinimumLands = 360;
        this.niveauTrace = 2;
        this.settingMapGenerator_extendLands = 1;
        this.settingMapStart = 1;
        this.settingMapSize = 1;
        this.settingMapNbLines = 4;
        this.settingMapNbCols = 6;
        this.keyTimerLimit = 0.1f;
        this.map = new int[(30 * 30)];
        this.mapHexTexture = new int[(30 * 30)];
        this.mapModel = new int[(30 * 30)];
        this.mapRegionId = new int[(30 * 30)];
        this.mapRegionOverlay = new int[(30 * 30)];
        this.regionsType = new int[(10 * 20)];
        this.regionsSize = new int[(10 * 20)];
        this.regionsPop = new int[(10 * 20)];
        this.regionsPlayerLoyalty = new int[(10 * 20)];
        this.regionsEnemyLoyalty = new int[(10 * 20)];
        this.regionsOwned = new int[(10 * 20)];
        this.imageDeck_100 = new Texture2D[(40)];
        this.imageDeck_200 = new Texture2D[(40)];
        this.imageDeck_300 = new Texture2D[(40)];
        this.imageHex_320 = new Texture2D[(40 * 20)];
        this.imageHex_160 = new Texture2D[(40 * 20)];
        this.imageHex_80 = new Texture2D[(40 * 20)];
        this.imageHex_40 = new Texture2D[(40 * 20)];
        this.deckPlayerRessources = new int[(200 * 10)];
    }

    /// <summary>
    /// Rebuilds the whole map with UnityEngine.Random, so each call gives a different map. The
    /// steps run in a fixed order because each reads the map values the one before it wrote: sea
    /// fill, start cells, region walks, widening, neighbour encoding, softening the codes, then
    /// texture choice.
    /// </summary>
    public virtual void engineGenerateMap()
    {
        int mapIndex = 0;
        for (mapIndex = 0;
mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
 mapIndex = mapIndex + 1)
        {
            // Every cell starts as sea (444444) with model 1.
            this.map[mapIndex] = 444444;
            this.mapModel[mapIndex] = 1;
        }

        mapIndex = 0;
        for (mapIndex = 0;
mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
 mapIndex = mapIndex + 1)
        {
            // Column 0 and column 29 (index % 30 equal to 0 or 29) stay sea but get a random model
            // 1..20; integer Random.Range never returns its upper bound.
            if ((mapIndex % 30) == 0 || ((mapIndex + 1) % 30) == 0)
            {
                this.map[mapIndex] = 444444;
                this.mapModel[mapIndex] = UnityEngine.Random.Range(1, 21);
            }
        }

        // 2, 3 or 4 start cells.
        int nombreJoueurs = UnityEngine.Random.Range(2, 5);
        // Start i takes its column from slot 3i and its row from slot 3i+1; slots 2, 5, 8 and 11
        // are never read. Each coordinate is 2..27, so starts stay two cells away from every edge.
        // Example: column 5, row 10 gives cell 5 + 10*30 = 305.
        int[] joueursDisplay = new int[12];
        joueursDisplay[0] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[1] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[3] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[4] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[6] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[7] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[9] = UnityEngine.Random.Range(2, 28);
        joueursDisplay[10] = UnityEngine.Random.Range(2, 28);
        mapIndex = 0;
        for (mapIndex = 0;
mapIndex < nombreJoueurs;
 mapIndex = mapIndex + 1)
        {
            // Marks the start as land with a model of 1..10. If two starts draw the same cell, the
            // second write just repeats the first.
            this.map[joueursDisplay[mapIndex * 3] + (joueursDisplay[(mapIndex * 3) + 1] * 30)] = 111111;
            this.mapModel[joueursDisplay[mapIndex * 3] + (joueursDisplay[(mapIndex * 3) + 1] * 30)] = UnityEngine.Random.Range(1, 11);
        }

        // Several of these locals are reused below in other roles: regionStart becomes a region's
        // target size and later a hop direction, regionType counts walk steps, and
        // regionTextureLength holds the terrain roll.
        int regionStart = 0;
        int regionDuration = 0;
        int tmpMapIndex = 0;
        int nextHex = 0;
        int regionIndex = 1;
        int regionTexture = 0;
        int regionTextureLength = 0;
        int regionType = 0;
        int regionKind = 0;
        int regionDirection = 0;
        int[] enterMapDirections = new int[6];
        int[] emDirections = new int[6];
        int enterMap = 0;
        mapIndex = 0;
        for (mapIndex = 0;
mapIndex < nombreJoueurs;
 mapIndex = mapIndex + 1)
        {
            // Each start grows a chain of regions. regionDuration is the budget for it: three
            // rolls of 1..40 summed and doubled, so 6..240. It loses 1 for each region and 1 for
            // each failed hop to the next region.
            regionStart = joueursDisplay[mapIndex * 3] + (joueursDisplay[(mapIndex * 3) + 1] * 30);
            regionDuration = ((UnityEngine.Random.Range(1, 41) + UnityEngine.Random.Range(1, 41)) + UnityEngine.Random.Range(1, 41)) * 2;
            tmpMapIndex = regionStart;
            for (
                   ;
                   regionDuration > 0;
                   regionDuration = regionDuration - 1
                  )
            {
                // A roll of 1..12 picks the terrain band. 1-4 give texture 1..7 and kind 1, 5
                // gives 8..10 and kind 3 or 4, 6-7 give 11..20 and kind 5, and 8 gives 11..20 and
                // kind 6. 9 gives 1..10 and kind 9, 10 gives 31..40 and kind 7, and 11-12 give
                // 21..30 and kind 8.
                regionTextureLength = UnityEngine.Random.Range(1, 13);
                // Target region size of 2..12, the sum of two six-sided rolls.
                regionStart = UnityEngine.Random.Range(1, 7) + UnityEngine.Random.Range(1, 7);
                regionType = 0;
                if (regionTextureLength == 1)
                {
                    regionTexture = UnityEngine.Random.Range(1, 8);
                    regionKind = 1;
                }
                else if (regionTextureLength == 2)
                {
                    regionTexture = UnityEngine.Random.Range(1, 8);
                    regionKind = 1;
                }
                else if (regionTextureLength == 3)
                {
                    regionTexture = UnityEngine.Random.Range(1, 8);
                    regionKind = 1;
                }
                else if (regionTextureLength == 4)
                {
                    regionTexture = UnityEngine.Random.Range(1, 8);
                    regionKind = 1;
                }
                else if (regionTextureLength == 5)
                {
                    regionTexture = UnityEngine.Random.Range(8, 11);
                    regionKind = UnityEngine.Random.Range(3, 5);
                }
                else if (regionTextureLength == 6)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    regionKind = 5;
                }
                else if (regionTextureLength == 7)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    regionKind = 5;
                }
                else if (regionTextureLength == 8)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    regionKind = 6;
                }
                else if (regionTextureLength == 9)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11);
                    regionKind = 9;
                }
                else if (regionTextureLength == 10)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 30;
                    regionKind = 7;
                }
                else if (regionTextureLength == 11)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 20;
                    regionKind = 8;
                }
                else if (regionTextureLength == 12)
                {
                    regionTexture = UnityEngine.Random.Range(1, 11) + 20;
                    regionKind = 8;
                }

                // The region's first cell is the walker's current cell; here only its model and
                // region number are set.
                this.mapModel[tmpMapIndex] = regionTexture;
                this.mapRegionId[tmpMapIndex] = regionIndex;
                this.regionsType[regionIndex] = regionKind;
                // The step counter starts at 1 to count that first cell.
                regionType = regionType + 1;
                // Starts at the target, and each failed step below subtracts 1, so the stored size
                // ends as 1 + the cells actually painted. Example: target 5 with one failed step
                // gives 4 attempts, 3 painted cells and a size of 4.
                this.regionsSize[regionIndex] = regionStart;
                // Random walk: each attempt picks one of six neighbours. On success the walker
                // moves there and on failure it stays, but every attempt uses one step, so a
                // region adds at most target-1 cells.
                for (
                       ;
                       regionType < regionStart;
                      )
                {
                    // Direction 1 is up, then clockwise: 2 upper-right, 3 lower-right, 4 down, 5
                    // lower-left, 6 upper-left. Rows are 30 wide, so index parity equals column
                    // parity, and odd columns sit half a hex lower than even ones. Their side
                    // neighbours are therefore one row further down. Example: from cell 31 (odd)
                    // direction 3 gives 62, from cell 32 (even) it gives 33.
                    regionDirection = UnityEngine.Random.Range(1, 7);
                    if (regionDirection == 1)
                    {
                        nextHex = tmpMapIndex - 30;
                    }
                    else if (regionDirection == 2)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex + 1;
                        else
                            nextHex = (tmpMapIndex - 30) + 1;
                    }
                    else if (regionDirection == 3)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) + 1;
                        else
                            nextHex = tmpMapIndex + 1;
                    }
                    else if (regionDirection == 4)
                    {
                        nextHex = tmpMapIndex + 30;
                    }
                    else if (regionDirection == 5)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) - 1;
                        else
                            nextHex = tmpMapIndex - 1;
                    }
                    else if (regionDirection == 6)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex - 1;
                        else
                            nextHex = (tmpMapIndex - 30) - 1;
                    }
                    // Rejects steps off the 900-cell array; cell 0 is rejected too.
                    if (nextHex > 899 || nextHex <= 0)
                    {
                        regionType = regionType + 1;
                        this.regionsSize[regionIndex] = this.regionsSize[regionIndex] - 1;
                        continue;
                    }

                    // Rejects a step that would wrap from column 0 to column 29 of another row;
                    // the next check rejects the reverse.
                    if ((tmpMapIndex % 30) == 0 && (nextHex % 30) == 29)
                    {
                        regionType = regionType + 1;
                        this.regionsSize[regionIndex] = this.regionsSize[regionIndex] - 1;
                        continue;
                    }

                    if ((nextHex % 30) == 0 && (tmpMapIndex % 30) == 29)
                    {
                        regionType = regionType + 1;
                        this.regionsSize[regionIndex] = this.regionsSize[regionIndex] - 1;
                        continue;
                    }

                    // Only sea cells can be claimed, so a walk never paints over a start cell or a
                    // cell that another region took earlier.
                    if (this.map[nextHex] != 444444)
                    {
                        regionType = regionType + 1;
                        this.regionsSize[regionIndex] = this.regionsSize[regionIndex] - 1;
                        continue;
                    }

                    // Claims the cell and gives it a new texture from the same band the region
                    // rolled.
                    this.map[nextHex] = 111111;
                    this.mapRegionId[nextHex] = regionIndex;
                    if (regionTextureLength == 1)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 8);
                    }
                    else if (regionTextureLength == 2)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 8);
                    }
                    else if (regionTextureLength == 3)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 8);
                    }
                    else if (regionTextureLength == 4)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 8);
                    }
                    else if (regionTextureLength == 5)
                    {
                        regionTexture = UnityEngine.Random.Range(8, 11);
                    }
                    else if (regionTextureLength == 6)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    }
                    else if (regionTextureLength == 7)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    }
                    else if (regionTextureLength == 8)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 10;
                    }
                    else if (regionTextureLength == 9)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11);
                    }
                    else if (regionTextureLength == 10)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 30;
                    }
                    else if (regionTextureLength == 11)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 20;
                    }
                    else if (regionTextureLength == 12)
                    {
                        regionTexture = UnityEngine.Random.Range(1, 11) + 20;
                    }
                    this.mapModel[nextHex] = regionTexture;
                    tmpMapIndex = nextHex;
                    regionType = regionType + 1;
                }

                // Next region number; the chains from all starts share this one counter, which
                // began at 1.
                regionIndex = regionIndex + 1;
                // Hops to a random sea neighbour to start the next region. Each blocked try costs
                // one unit of budget, so a walker boxed in by land or edges ends this chain once
                // the budget is used up.
                enterMap = 0;
                for (
                       ;
                       enterMap == 0 && regionDuration > 0;
                      )
                {
                    regionStart = UnityEngine.Random.Range(1, 7);
                    if (regionStart == 1)
                    {
                        nextHex = tmpMapIndex - 30;
                    }
                    else if (regionStart == 2)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex + 1;
                        else
                            nextHex = (tmpMapIndex - 30) + 1;
                    }
                    else if (regionStart == 3)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) + 1;
                        else
                            nextHex = tmpMapIndex + 1;
                    }
                    else if (regionStart == 4)
                    {
                        nextHex = tmpMapIndex + 30;
                    }
                    else if (regionStart == 5)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) - 1;
                        else
                            nextHex = tmpMapIndex - 1;
                    }
                    else if (regionStart == 6)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex - 1;
                        else
                            nextHex = (tmpMapIndex - 30) - 1;
                    }
                    // Same off-map, wrap and occupied checks as the walk.
                    if (nextHex > 899 || nextHex <= 0)
                        regionDuration = regionDuration - 1;
                    else if ((tmpMapIndex % 30) == 0 && (nextHex % 30) == 29)
                        regionDuration = regionDuration - 1;
                    else if ((nextHex % 30) == 0 && (tmpMapIndex % 30) == 29)
                        regionDuration = regionDuration - 1;
                    else if (this.map[nextHex] != 444444)
                        regionDuration = regionDuration - 1;
                    else
                    {
                        tmpMapIndex = nextHex;
                        enterMap = 1;
                    }
                }

            }

        }

        int eMCptDirectionsCorrectionCheck = 0;
        int eMCptAnalyseNbr = 0;
        int emHexNumberInMap = 0;
        int[] emCheckedHex = new int[(30 * 30)];
        // Widening pass: every sea neighbour of a land cell becomes land. Results go into
        // emCheckedHex, a copy of map, so land added in this pass does not spread again during the
        // same pass.
        if (this.settingMapGenerator_extendLands > 0)
        {
            mapIndex = 0;
            for (mapIndex = 0;
    mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
     mapIndex = mapIndex + 1)
            {
                emCheckedHex[mapIndex] = this.map[mapIndex];
                if (this.map[mapIndex] == 111111)
                {
                    tmpMapIndex = mapIndex;
                    regionTexture = 111111;
                    nextHex = 0;
                    eMCptAnalyseNbr = 0;
                    for (eMCptAnalyseNbr = 0;
     eMCptAnalyseNbr < UnityScript.Lang.Extensions.get_length(enterMapDirections);
     eMCptAnalyseNbr = eMCptAnalyseNbr + 1)
                        enterMapDirections[eMCptAnalyseNbr] = 1;
                    regionDirection = 1;
                    for (
                           ;
                           regionDirection < 7;
                           regionDirection = regionDirection + 1
                          )
                    {
                        enterMapDirections[regionDirection - 1] = 1;
                        if (regionDirection == 1)
                        {
                            nextHex = tmpMapIndex - 30;
                        }
                        else if (regionDirection == 2)
                        {
                            if ((tmpMapIndex % 2) != 0)
                                nextHex = tmpMapIndex + 1;
                            else
                                nextHex = (tmpMapIndex - 30) + 1;
                        }
                        else if (regionDirection == 3)
                        {
                            if ((tmpMapIndex % 2) != 0)
                                nextHex = (tmpMapIndex + 30) + 1;
                            else
                                nextHex = tmpMapIndex + 1;
                        }
                        else if (regionDirection == 4)
                        {
                            nextHex = tmpMapIndex + 30;
                        }
                        else if (regionDirection == 5)
                        {
                            if ((tmpMapIndex % 2) != 0)
                                nextHex = (tmpMapIndex + 30) - 1;
                            else
                                nextHex = tmpMapIndex - 1;
                        }
                        else if (regionDirection == 6)
                        {
                            if ((tmpMapIndex % 2) != 0)
                                nextHex = tmpMapIndex - 1;
                            else
                                nextHex = (tmpMapIndex - 30) - 1;
                        }
                        // Neighbours off the map or across the left/right edge are skipped.
                        if (nextHex > 899 || nextHex <= 0)
                        {
                            continue;
                        }

                        if ((tmpMapIndex % 30) == 0 && (nextHex % 30) == 29)
                        {
                            continue;
                        }

                        if ((nextHex % 30) == 0 && (tmpMapIndex % 30) == 29)
                        {
                            continue;
                        }

                        if (this.map[nextHex] == 444444)
                            emCheckedHex[nextHex] = 111111;
                    }

                }

            }

            // The widened land is written back only after every cell has been checked.
            mapIndex = 0;
            for (mapIndex = 0;
     mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
     mapIndex = mapIndex + 1)
                this.map[mapIndex] = emCheckedHex[mapIndex];
        }

        // Encoding pass: each 111111 cell becomes a six-digit code with one digit per direction,
        // direction 1 being the leading digit. A digit is 4 where that neighbour is sea and 1
        // otherwise, and off-map or wrapping neighbours count as 1, like land. Example: sea only
        // up and upper-right gives 441111.
        mapIndex = 0;
        for (mapIndex = 0;
mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
 mapIndex = mapIndex + 1)
        {
            // Cells encoded earlier in this loop no longer read as 444444, so later cells count
            // them as land. The exception is a land cell with six sea neighbours: it encodes to
            // 444444 and is read as sea from then on.
            if (this.map[mapIndex] == 111111)
            {
                tmpMapIndex = mapIndex;
                regionTexture = 111111;
                nextHex = 0;
                eMCptAnalyseNbr = 0;
                for (eMCptAnalyseNbr = 0;
 eMCptAnalyseNbr < UnityScript.Lang.Extensions.get_length(enterMapDirections);
 eMCptAnalyseNbr = eMCptAnalyseNbr + 1)
                    enterMapDirections[eMCptAnalyseNbr] = 1;
                regionDirection = 1;
                for (
                       ;
                       regionDirection < 7;
                       regionDirection = regionDirection + 1
                      )
                {
                    enterMapDirections[regionDirection - 1] = 1;
                    if (regionDirection == 1)
                    {
                        nextHex = tmpMapIndex - 30;
                    }
                    else if (regionDirection == 2)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex + 1;
                        else
                            nextHex = (tmpMapIndex - 30) + 1;
                    }
                    else if (regionDirection == 3)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) + 1;
                        else
                            nextHex = tmpMapIndex + 1;
                    }
                    else if (regionDirection == 4)
                    {
                        nextHex = tmpMapIndex + 30;
                    }
                    else if (regionDirection == 5)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = (tmpMapIndex + 30) - 1;
                        else
                            nextHex = tmpMapIndex - 1;
                    }
                    else if (regionDirection == 6)
                    {
                        if ((tmpMapIndex % 2) != 0)
                            nextHex = tmpMapIndex - 1;
                        else
                            nextHex = (tmpMapIndex - 30) - 1;
                    }
                    if (nextHex > 899 || nextHex <= 0)
                    {
                        continue;
                    }

                    if ((tmpMapIndex % 30) == 0 && (nextHex % 30) == 29)
                    {
                        continue;
                    }

                    if ((nextHex % 30) == 0 && (tmpMapIndex % 30) == 29)
                    {
                        continue;
                    }

                    if (this.map[nextHex] == 444444)
                        enterMapDirections[regionDirection - 1] = 4;
                }

                // Packs the digits, with direction 6 in the units place.
                enterMap = ((((enterMapDirections[5] + (enterMapDirections[4] * 10)) + (enterMapDirections[3] * 100)) + (enterMapDirections[2] * 1000)) + (enterMapDirections[1] * 10000)) + (enterMapDirections[0] * 100000);
                this.map[mapIndex] = enterMap;
                // Every land cell gets a new base model of 1..20, replacing the texture picked
                // during the walk.
                this.mapModel[mapIndex] = UnityEngine.Random.Range(1, 21);
            }

        }

        eMCptDirectionsCorrectionCheck = 0;
        eMCptAnalyseNbr = 0;
        emHexNumberInMap = 0;
        int emMaxDirections = 5;
        int emDirectionPaired = 0;
        int emOppositeDirection = 0;
        int emDirectionPaired2 = 0;
        int emOppositeDirection2 = 0;
        mapIndex = 0;
        // Softening pass over all cells: a land digit 1 becomes 2 when either direction beside it
        // around the hex is sea (k-1 or k+1, with 6 and 1 next to each other). Sea cells (444444)
        // and land with no sea around it (111111) come out unchanged.
        for (mapIndex = 0;
mapIndex < UnityScript.Lang.Extensions.get_length(this.map);
 mapIndex = mapIndex + 1)
        {
            emHexNumberInMap = this.map[mapIndex];
            // Unpacks the six digits; parseInt of an integer quotient keeps its value, and each
            // line subtracts the higher digits already read. Example: 441111 gives 4, 4, 1, 1, 1,
            // 1.
            emDirections[0] = UnityScript.Lang.UnityBuiltins.parseInt(emHexNumberInMap / 100000);
            emDirections[1] = UnityScript.Lang.UnityBuiltins.parseInt(emHexNumberInMap / 10000) - (emDirections[0] * 10);
            emDirections[2] = (UnityScript.Lang.UnityBuiltins.parseInt(emHexNumberInMap / 1000) - (emDirections[1] * 10)) - (emDirections[0] * 100);
            emDirections[3] = ((UnityScript.Lang.UnityBuiltins.parseInt(emHexNumberInMap / 100) - (emDirections[2] * 10)) - (emDirections[1] * 100)) - (emDirections[0] * 1000);
            emDirections[4] = (((UnityScript.Lang.UnityBuiltins.parseInt(emHexNumberInMap / 10) - (emDirections[3] * 10)) - (emDirections[2] * 100)) - (emDirections[1] * 1000)) - (emDirections[0] * 10000);
            emDirections[5] = ((((emHexNumberInMap - (emDirections[4] * 10)) - (emDirections[3] * 100)) - (emDirections[2] * 1000)) - (emDirections[1] * 10000)) - (emDirections[0] * 100000);
            eMCptDirectionsCorrectionCheck = 0;
            // The output starts as a copy of the unpacked digits.
            for (int emTmpHexIndex = 0;
         emTmpHexIndex < UnityScript.Lang.Extensions.get_length(enterMapDirections);
         emTmpHexIndex = emTmpHexIndex + 1)
                enterMapDirections[emTmpHexIndex] = emDirections[emTmpHexIndex];
            // emDirectionPaired and emDirectionPaired2 are the two directions beside emCheckIndex.
            // The checks read emDirections, not the output array, so a 1 turned into 2 does not
            // affect the digits next to it in this pass.
            for (int emCheckIndex = 0;
     emCheckIndex <= emMaxDirections;
     emCheckIndex = emCheckIndex + 1)
            {
                if (emCheckIndex == 0)
                {
                    emDirectionPaired = 5;
                    emOppositeDirection = 100000;
                    emDirectionPaired2 = 1;
                    emOppositeDirection2 = 10;
                }
                else if (emCheckIndex == 1)
                {
                    emDirectionPaired = 0;
                    emOppositeDirection = 1;
                    emDirectionPaired2 = 2;
                    emOppositeDirection2 = 100;
                }
                else if (emCheckIndex == 2)
                {
                    emDirectionPaired = 1;
                    emOppositeDirection = 10;
                    emDirectionPaired2 = 3;
                    emOppositeDirection2 = 1000;
                }
                else if (emCheckIndex == 3)
                {
                    emDirectionPaired = 2;
                    emOppositeDirection = 100;
                    emDirectionPaired2 = 4;
                    emOppositeDirection2 = 10000;
                }
                else if (emCheckIndex == 4)
                {
                    emDirectionPaired = 3;
                    emOppositeDirection = 1000;
                    emDirectionPaired2 = 5;
                    emOppositeDirection2 = 100000;
                }
                else if (emCheckIndex == 5)
                {
                    emDirectionPaired = 4;
                    emOppositeDirection = 10000;
                    emDirectionPaired2 = 0;
                    emOppositeDirection2 = 1;
                }
                // Example: in 441111, direction 3 sits beside sea direction 2 and direction 6
                // beside sea direction 1, so both become 2, giving 442112.
                if (emDirections[emCheckIndex] == 1)
                {
                    if ((emDirections[emDirectionPaired] == 4) || (emDirections[emDirectionPaired2] == 4))
                        enterMapDirections[emCheckIndex] = 2;
                    continue;
                }

                // A digit that is already 2 stays 2; a 4 passes through unchanged.
                if (emDirections[emCheckIndex] == 2)
                    enterMapDirections[emCheckIndex] = 2;
            }

            // Packs the corrected digits back in the same order.
            eMCptDirectionsCorrectionCheck = enterMapDirections[5] + enterMapDirections[4] * 10 + enterMapDirections[3] * 100 + enterMapDirections[2] * 1000 + enterMapDirections[1] * 10000 + enterMapDirections[0] * 100000;
            this.map[mapIndex] = eMCptDirectionsCorrectionCheck;
        }

        // Texture pass: chooses each cell's texture index from its final code. Plain land uses its
        // model (1..20) and sea uses 41. Each listed code shape adds a fixed offset to the model,
        // so each shape gets its own block of indices. Codes not listed keep the default of 1.
        mapIndex = 0;
        for (mapIndex = 0;
mapIndex < UnityScript.Lang.Extensions.get_length(this.mapHexTexture);
 mapIndex = mapIndex + 1)
        {
            this.mapHexTexture[mapIndex] = 1;
            int mapHexValue = this.map[mapIndex];
            switch (mapHexValue)
            {
                case 111111:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex];
                    break;
                case 444444:
                    this.mapHexTexture[mapIndex] = 41;
                    break;
                case 444242: case 442442: case 424442: case 442424: case 424424:
                case 244424: case 424244: case 244244: case 242444: case 224444:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 200;
                    break;
                case 422444:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 220;
                    break;
                case 442244:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 240;
                    break;
                case 444224:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 260;
                    break;
                case 444422:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 280;
                    break;
                case 244442:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 300;
                    break;
                case 444122: case 441422: case 414422: case 144422: case 441242:
                case 414242: case 144242: case 442412: case 442142: case 412442:
                case 142442: case 424412: case 424142: case 421442: case 124442:
                case 244412: case 244142: case 241442: case 214442: case 444221:
                case 441224: case 414224: case 144224: case 442421: case 412424:
                case 142424: case 424421: case 424124: case 421424: case 124424:
                case 244124: case 241424: case 214424: case 442241: case 442214:
                case 412244: case 142244: case 424241: case 424214: case 124244:
                case 244241: case 244214: case 241244: case 214244: case 422441:
                case 422414: case 422144: case 122444: case 242441: case 242414:
                case 242144: case 224441: case 224414: case 224144: case 221444:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 320;
                    break;
                case 212444:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 340;
                    break;
                case 421244:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 360;
                    break;
                case 442124:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 380;
                    break;
                case 444212:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 400;
                    break;
                case 244421:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 420;
                    break;
                case 211244:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 440;
                    break;
                case 441122: case 414122: case 144122: case 411422: case 141422:
                case 114422: case 441212: case 414212: case 144212: case 411242:
                case 141242: case 114242: case 412412: case 142412: case 412142:
                case 142142: case 424112: case 421412: case 124412: case 421142:
                case 124142: case 121442: case 244112: case 241412: case 214412:
                case 241142: case 214142: case 211442: case 441221: case 414221:
                case 144221: case 411224: case 141224: case 114224: case 442121:
                case 412421: case 142421: case 412124: case 142124: case 112424:
                case 424121: case 421421: case 124124: case 121424: case 244121:
                case 241421: case 214421: case 241124: case 214124: case 211424:
                case 442211: case 412241: case 142241: case 412214: case 142214:
                case 112244: case 424211: case 421241: case 124241: case 421214:
                case 124214: case 121244: case 241241: case 214241: case 241214:
                case 214214: case 422411: case 422141: case 122441: case 422114:
                case 122414: case 122144: case 242411: case 242141: case 212441:
                case 242114: case 212414: case 212144: case 224411: case 224141:
                case 221441: case 224114: case 221414: case 221144:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 450;
                    break;
                case 421124:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 460;
                    break;
                // Reached by 442112, the code for land with sea in directions 1 and 2; a model of
                // 7 gives texture 487.
                case 442112:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 480;
                    break;
                case 244211:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 500;
                    break;
                case 124421:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 520;
                    break;
                case 112442:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 540;
                    break;
                case 111422: case 114122: case 141122: case 411122: case 114212:
                case 141212: case 411212: case 112142: case 112412: case 142112:
                case 412112: case 121142: case 121412: case 124112: case 421112:
                case 211142: case 211412: case 214112: case 241112: case 111224:
                case 114221: case 141221: case 411221: case 112124: case 142121:
                case 412121: case 121124: case 121421: case 124121: case 421121:
                case 211421: case 214121: case 241121: case 112214: case 112241:
                case 142211: case 412211: case 121214: case 121241: case 421211:
                case 211214: case 211241: case 214211: case 241211: case 122114:
                case 122141: case 122411: case 422111: case 212114: case 212141:
                case 212411: case 221114: case 221141: case 221411: case 224111:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 560;
                    break;
                case 242111:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 580;
                    break;
                case 124211:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 600;
                    break;
                case 112421:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 620;
                    break;
                case 111242:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 640;
                    break;
                case 211124:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 660;
                    break;
                case 111212: case 112112: case 121112: case 112121: case 121121:
                case 211121: case 121211: case 211211: case 212111: case 221111:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 680;
                    break;
                case 122111:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 700;
                    break;
                case 112211:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 720;
                    break;
                case 111221:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 740;
                    break;
                case 111122:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 760;
                    break;
                case 211112:
                    this.mapHexTexture[mapIndex] = this.mapModel[mapIndex] + 780;
                    break;
            }
        }
    }

    /// <summary>
    /// Draws the visible part of the map with GUI calls, so it has to run inside OnGUI. Its
    /// arguments arrive as boxed objects and are unboxed to int: top-left cell, zoom level, hexes
    /// per row and number of rows.
    /// </summary>
    public virtual void afficheMap(object indiceCaseHG, object niveauTaille, object longueurLigne, object nombreLignesMax)
    {
        int caseHG = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(indiceCaseHG);
        int taille = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(niveauTaille);
        int ligneLongueur = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(longueurLigne);
        int lignesMax = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(nombreLignesMax);
        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
        // The background fills the screen first, so hexes with transparent parts are drawn over
        // it.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), this.fondCarte);
        int carteX = 0;
        int carteY = 0;
        // Half of comp is the extra drop for odd cells: at zoom 1 comp is 255, so odd cells drop
        // 127 + 1 = 128 pixels.
        int comp = UnityScript.Lang.UnityBuiltins.parseInt(255 / taille);
        int mapDisplayed = 0;
        // Each row starts 30 cells after the one above it. Rows stop at the end of the array or
        // after lignesMax rows; cells in a row stop after ligneLongueur or at the end of the
        // array.
        for (int affligne = 0;
((affligne * 30) + caseHG) < UnityScript.Lang.Extensions.get_length(this.map) && affligne < lignesMax;
 affligne = affligne + 1)
        {
            for (int affcase = 0;
affcase < ligneLongueur && (caseHG + (affligne * 30) + affcase) < UnityScript.Lang.Extensions.get_length(this.map);
 affcase = affcase + 1)
            {
                mapDisplayed = caseHG + (affligne * 30) + affcase;
                // Hexes are placed 239 pixels apart across and 250 down, so the 320x255 images
                // overlap their neighbours.
                carteX = affcase * 239;
                carteY = affligne * 250;
                // Odd cells (odd columns) move down half a hex, matching the neighbour rule used
                // during generation.
                if ((mapDisplayed % 2) > 0)
                    carteY = (carteY + UnityScript.Lang.UnityBuiltins.parseInt(comp / 2)) + 1;
                if (taille == 1)
                {
                    if (this.echoTrace == 0)
                        UnityEngine.MonoBehaviour.print("Affichage de la texture : " + affligne + " / " + this.mapHexTexture[mapDisplayed] + "...");
                    // Texture indices 1..10 and 41 are not drawn, so the background shows through
                    // at those cells.
                    if ((this.mapHexTexture[mapDisplayed] >= 1 && this.mapHexTexture[mapDisplayed] <= 10) || this.mapHexTexture[mapDisplayed] == 41)
                    {
                    }
                    else
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(carteX, carteY, 320, 255), this.imageHex_320[this.mapHexTexture[mapDisplayed]]);
                    if (this.gameHexGrid > 0)
                    {
                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(carteX, carteY, 320, 255), this.hexGrid_320);
                    }

                    if (this.gameHexNumber > 0)
                    {
                        // The label is drawn in black, then white is restored so later draws are
                        // not tinted.
                        UnityEngine.GUI.color = new UnityEngine.Color(0f, 0f, 0f, 1f);
                        UnityEngine.GUI.Label(new UnityEngine.Rect(carteX + 130, carteY + 195, 120, 70), "   Tex. " + this.mapHexTexture[mapDisplayed] + "\n   -" + this.map[mapDisplayed] + "-" + "\nHex " + mapDisplayed);
                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
                    }
                }
                else if (taille == 2)
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(carteX, carteY, 160, 128), this.imageHex_160[mapHexTexture[mapDisplayed]]);
            }

        }

        // The toggle buttons sit at the bottom left; the hexes are already drawn by this point, so
        // a new flag value shows on the next GUI call.
        if (this.gameHexGrid > 0)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height - 50, 120, 30), "Hide Grid"))
                this.gameHexGrid = 0;
        }
        else if (UnityEngine.GUI.Button(new UnityEngine.Rect(20, UnityEngine.Screen.height - 50, 120, 30), "Show Grid"))
        {
            this.gameHexGrid = 1;
        }

        if (this.gameHexNumber > 0)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(160, UnityEngine.Screen.height - 50, 120, 30), "Hide Hex Number"))
                this.gameHexNumber = 0;
        }
        else if (UnityEngine.GUI.Button(new UnityEngine.Rect(160, UnityEngine.Screen.height - 50, 120, 30), "Show Hex Number"))
        {
            this.gameHexNumber = 1;
        }

    }

    /// <summary>
    /// Unity may call this several times per frame, once per GUI event; each call advances at most
    /// one stage.
    /// </summary>
    public virtual void OnGUI()
    {
        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
        if (this.gameStep == 0)
        {
            this.gameStep = 1;
            // Fits as many 243-pixel columns and 255-pixel rows as the screen holds. Example:
            // 1920x1080 gives 7 columns and 4 rows.
            this.settingMapNbCols = UnityScript.Lang.UnityBuiltins.parseInt(UnityEngine.Screen.width / 243);
            this.settingMapNbLines = UnityScript.Lang.UnityBuiltins.parseInt(UnityEngine.Screen.height / 255);
        }
        else if (this.gameStep == 1)
        {
            this.engineGenerateMap();
            this.gameStep = 2;
        }
        else if (this.gameStep == 2)
        {
            this.afficheMap(this.settingMapStart, this.settingMapSize, this.settingMapNbCols, this.settingMapNbLines);
            // Ends the first-draw texture logging in afficheMap.
            this.echoTrace = 1;
            // Debounce: a press makes keyTimer greater than 0, and later calls add deltaTime until
            // it passes keyTimerLimit (0.1 s by default). It then resets to 0 and keys are read
            // again; calls made while it is counting ignore keys.
            if (this.keyTimer > this.keyTimerLimit)
            {
                this.keyTimer = 0;
            }
            else if (this.keyTimer > 0)
            {
                this.keyTimer = this.keyTimer + UnityEngine.Time.deltaTime;
            }
            else
            {
                if (UnityEngine.Event.current.Equals(UnityEngine.Event.KeyboardEvent("right")))
                {
                    // Right moves one column only while the current column is 28 or less.
                    if (((this.settingMapStart % 30) + 1) < 30)
                        this.settingMapStart = this.settingMapStart + 1;
                    // The timer starts even when the move was refused.
                    this.keyTimer = this.keyTimer + UnityEngine.Time.deltaTime;
                }

                if (UnityEngine.Event.current.Equals(UnityEngine.Event.KeyboardEvent("left")))
                {
                    // Left moves only while the column is 2 or more, so the view stops at column
                    // 1.
                    if (((this.settingMapStart % 30) - 1) > 0)
                        this.settingMapStart = this.settingMapStart - 1;
                    this.keyTimer = this.keyTimer + UnityEngine.Time.deltaTime;
                }

                if (UnityEngine.Event.current.Equals(UnityEngine.Event.KeyboardEvent("up")))
                {
                    // Up keeps the top-left cell at index 0 or above.
                    if ((this.settingMapStart - 30) >= 0)
                        this.settingMapStart = this.settingMapStart - 30;
                    this.keyTimer = this.keyTimer + UnityEngine.Time.deltaTime;
                }

                if (UnityEngine.Event.current.Equals(UnityEngine.Event.KeyboardEvent("down")))
                {
                    // Down keeps the top-left cell below 870. Example: from 841, 871 is not below
                    // 870, so the view stays.
                    if ((this.settingMapStart + 30) < 870)
                        this.settingMapStart = this.settingMapStart + 30;
                    this.keyTimer = this.keyTimer + UnityEngine.Time.deltaTime;
                }

            }

        }

    }

    public virtual void Main()
    {
    }

}
