public partial class GameArena : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Applies the card effects of one resolved round to the shared life, power and supremacy
	/// fields of both sides. roundResultat picks the side that acts: 1 works on the player fields,
	/// 2 on the enemy fields, and any other value changes nothing. victoryHand is read as an IList
	/// of values convertible to int, and longueur sets how many leading entries are scanned. Each
	/// card that resolves is appended to gameEffectCardsDisplay and shown through
	/// ajouteBandeauMessage.
	/// </summary>
	public virtual void enginePlayRituals(System.Object victoryHand, System.Object longueur)
	{
		// Element 5 is read before and apart from the scan loop, so the list must hold at least
		// six entries even when longueur is smaller. A value that Convert.ToInt32 cannot handle
		// throws here, before any state has changed.
		var typeCarte = System.Convert.ToInt32(((System.Collections.IList)victoryHand)[5]);
		// Bonus life goes to the side given by roundResultat. With code 33 at index 5 and
		// roundResultat 1, playerLife rises by 1. If longueur exceeds 5, the loop also meets that
		// same entry and sets the supremacy card for 33, so one card has both effects.
		if (typeCarte == 33)
		{
			if ((roundResultat == 1))
			{
				playerLife = (playerLife + 1);
			}
			if ((roundResultat == 2))
			{
				enemyLife = (enemyLife + 1);
			}
		}
		// This works like the 33 case but adds 2 life. A round result other than 1 or 2 skips both
		// branches.
		if (typeCarte == 63)
		{
			if ((roundResultat == 1))
			{
				playerLife = (playerLife + 2);
			}
			if ((roundResultat == 2))
			{
				enemyLife = (enemyLife + 2);
			}
		}
		// Both scan loops below share the one counter declared here. It is reset at the head of
		// each loop, so no value carries over.
		var i = 0;
		// The supremacy check runs before any card in the hand is applied. It clears only a card
		// held from earlier; a supremacy card gained in this call's loop stays. Any nonzero return
		// counts as a loss.
		if (engineSupremacyLost(roundResultat) != 0)
		{
			UnityEngine.MonoBehaviour.print((("Evénement Supremacy Lost pour le joueur " + roundResultat)));
			// Only the side that acts this round loses its supremacy card; the other side's card
			// is left alone.
			if (roundResultat == 1)
			{
				playerSupremacyCard = 0;
			}
			else if (roundResultat == 2)
			{
				enemySupremacyCard = 0;
			}
		}
		// The player branch reads from and spends player powers, and its attacks and curses hit
		// the enemy fields. The roundResultat 2 branch below mirrors it with the roles swapped.
		if ((roundResultat == 1))
		{
			// Cards take effect in hand order, and later cards see the totals that earlier ones
			// left. A hand of 47 then 53 first adds 6 swords, and the strike then spends them. In
			// the reverse order the strike uses only the swords held before.
			for (i = 0; i < System.Convert.ToInt32(longueur); i = (i + 1))
			{
				// If longueur is larger than the list's count, the IList indexer throws partway
				// through. Effects applied to earlier cards stay in place.
				var carte = System.Convert.ToInt32(((System.Collections.IList)victoryHand)[i]);
				// The code chain tests each card value in turn. A value that matches no branch
				// does nothing and adds no display entry.
				if ((carte == 53))
				{
					if (playerSwords > 0)
					{
						// The whole sword stock is spent against the enemy's shields. With 7
						// swords against 3 shields, the shields fall to 0 and enemyLife drops by
						// 4. With 3 swords against 5 shields, the shields drop to 2 and no life is
						// lost. Equal values go to the block branch and leave 0 shields.
						if ((playerSwords > enemyShields))
						{
							// Swords are reduced by the shields first, so that enemyLife below
							// loses only the surplus that got through.
							playerSwords = (playerSwords - enemyShields);
							enemyShields = 0;
							enemyLife = (enemyLife - playerSwords);
							playerSwords = 0;
							ajouteBandeauMessage("You strike and hurt your opponent.");
						}
						else
						{
							// Here swords never exceed shields, so the subtraction cannot push
							// enemyShields below zero.
							enemyShields = (enemyShields - playerSwords);
							playerSwords = 0;
							ajouteBandeauMessage("Your attack is blocked by the enemy.");
						}
						// A strike is recorded only when at least one sword was held. Card 53 with
						// zero swords leaves no trace in the display list or the messages.
						gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 53;
						gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
					}
				}
				else
				{
					// A supremacy card is a single slot. When several supremacy-granting cards
					// resolve in one hand, the last one that can pay its cost is the value kept.
					if ((carte == 43))
					{
						// The cost is checked before it is paid, so hearts never go below zero
						// here. If the player has too few, the card is skipped without any
						// message.
						if (playerHearts >= 4)
						{
							playerHearts = (playerHearts - 4);
							playerSupremacyCard = 43;
							ajouteBandeauMessage("Your eye casts Wrath and Anger. You gain a Supremacy Card.");
							gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 43;
							gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
						}
					}
					else
					{
						// 73 grants the same supremacy effect as 43 but costs 1 heart instead of
						// 4.
						if ((carte == 73))
						{
							if (playerHearts >= 1)
							{
								playerHearts = (playerHearts - 1);
								playerSupremacyCard = 73;
								ajouteBandeauMessage("Your eye casts Wrath and Anger. You gain a Supremacy Card.");
								gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 73;
								gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
							}
						}
						else
						{
							// Besides the supremacy card, this adds one shield, paid for with 3
							// skulls.
							if ((carte == 44))
							{
								if (playerSkulls >= 3)
								{
									playerSkulls = (playerSkulls - 3);
									playerSupremacyCard = 44;
									ajouteBandeauMessage("Your blade ignites and shines with fire power. You gain 1 Shield and a Supremacy Card.");
									// These shields are added after the supremacy slot is set.
									// Card 53 only reads them when the enemy side resolves its own
									// strike.
									playerShields = (playerShields + 1);
									gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 44;
									gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
								}
							}
							else
							{
								// This is the cheaper counterpart of 44: it costs 2 skulls and
								// gives 4 shields instead of 1.
								if ((carte == 74))
								{
									if (playerSkulls >= 2)
									{
										playerSkulls = (playerSkulls - 2);
										playerSupremacyCard = 74;
										ajouteBandeauMessage("Your blade ignites and shines with fire power. You gain 4 Shields and a Supremacy Card.");
										playerShields = (playerShields + 4);
										gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 74;
										gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
									}
								}
								else
								{
									// Card 45 has no cost and always resolves, adding 6 shields.
									if ((carte == 45))
									{
										playerShields = (playerShields + 6);
										ajouteBandeauMessage("You summon a Wall of Flame. You gain 6 Shields.");
										gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 45;
										gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
									}
									else
									{
										// Card 75 also has no cost, but it adds 10 shields instead
										// of 6.
										if ((carte == 75))
										{
											playerShields = (playerShields + 10);
											ajouteBandeauMessage("You summon an impressive Wall of Flame. You gain 10 Shields.");
											gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 75;
											gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
										}
										else
										{
											// Both costs must be covered before anything is paid:
											// 3 skulls and 3 swords. If either falls short, the
											// card has no effect at all.
											if ((carte == 46))
											{
												if ((playerSkulls >= 3 && playerSwords >= 3))
												{
													playerSkulls = (playerSkulls - 3);
													playerSwords = (playerSwords - 3);
													// Only a negative result triggers the harsher
													// outcome. With enemyShields at 8, the result is -4,
													// which zeroes the shields and every other enemy
													// power. With exactly 12, the result is 0, so the
													// 'stands firm' branch runs and swords, skulls and
													// hearts are kept.
													enemyShields = (enemyShields - 12);
													// The clamp to zero in this branch keeps
													// enemyShields from staying negative after the blow.
													if (enemyShields < 0)
													{
														ajouteBandeauMessage("Blades rain on your opponent. Your enemy stumbles, and loses 12 Shields and all other Powers.");
														enemyShields = 0;
														enemySwords = 0;
														enemySkulls = 0;
														enemyHearts = 0;
													}
													else
													{
														ajouteBandeauMessage("Blades rain on your opponent. Opponent stands firm but loses 12 Shields.");
													}
													gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 46;
													gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
												}
											}
											else
											{
												// This works like card 46 but costs only 3 skulls,
												// with no sword cost.
												if ((carte == 76))
												{
													if (playerSkulls >= 3)
													{
														playerSkulls = (playerSkulls - 3);
														enemyShields = (enemyShields - 12);
														if (enemyShields < 0)
														{
															ajouteBandeauMessage("Blades rain on your opponent. Your enemy stumbles, and loses 12 Shields and all other Powers.");
															enemyShields = 0;
															enemySwords = 0;
															enemySkulls = 0;
															enemyHearts = 0;
														}
														else
														{
															ajouteBandeauMessage("Blades rain on your opponent. Opponent stands firm but loses 12 Shields.");
														}
														gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 76;
														gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
													}
												}
												else
												{
													// Card 47 has no cost and adds 6 swords. A later 53
													// in the same hand can use them at once.
													if ((carte == 47))
													{
														playerSwords = (playerSwords + 6);
														ajouteBandeauMessage("You concentrate. You earn 6 Swords. (Trance)");
														gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 47;
														gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
													}
													else
													{
														// Card 77 has no cost and adds 9 swords and 2
														// skulls.
														if ((carte == 77))
														{
															playerSkulls = (playerSkulls + 2);
															playerSwords = (playerSwords + 9);
															ajouteBandeauMessage("You concentrate. You earn 9 Swords and 2 Skulls. (Trance)");
															gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 77;
															gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
														}
														else
														{
															// This needs at least 4 each of hearts, swords and
															// shields, and spends all three. The spent shields
															// are no longer there to block the enemy's strike.
															if ((carte == 48))
															{
																if ((playerHearts >= 4 && playerSwords >= 4 && playerShields >= 4))
																{
																	playerHearts = (playerHearts - 4);
																	playerSwords = (playerSwords - 4);
																	playerShields = (playerShields - 4);
																	playerSupremacyCard = 48;
																	ajouteBandeauMessage("You summon the Spirit of the Dragon. You gain a Supremacy Card.");
																	gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 48;
																	gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																}
															}
															else
															{
																// This is the variant of 48 with no sword cost: it
																// takes 4 hearts and 4 shields.
																if ((carte == 78))
																{
																	if ((playerHearts >= 4 && playerShields >= 4))
																	{
																		playerHearts = (playerHearts - 4);
																		playerShields = (playerShields - 4);
																		playerSupremacyCard = 78;
																		ajouteBandeauMessage("You summon the Spirit of the Dragon. You gain a Supremacy Card.");
																		gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 78;
																		gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																	}
																}
																else
																{
																	// This costs 3 hearts for the supremacy card.
																	if ((carte == 31))
																	{
																		if (playerHearts >= 3)
																		{
																			playerHearts = (playerHearts - 3);
																			playerSupremacyCard = 31;
																			ajouteBandeauMessage("You turn into a Great Dryad. You gain a Supremacy Card.");
																			gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 31;
																			gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																		}
																	}
																	else
																	{
																		// This is the one-heart variant of 31.
																		if ((carte == 61))
																		{
																			if (playerHearts >= 1)
																			{
																				playerHearts = (playerHearts - 1);
																				playerSupremacyCard = 61;
																				ajouteBandeauMessage("You turn into a Great Dryad. You gain a Supremacy Card.");
																				gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 61;
																				gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																			}
																		}
																		else
																		{
																			// This costs 3 skulls for the supremacy card.
																			if ((carte == 32))
																			{
																				if (playerSkulls >= 3)
																				{
																					playerSkulls = (playerSkulls - 3);
																					playerSupremacyCard = 32;
																					ajouteBandeauMessage("You turn into a fearsome Werewolf. You gain a Supremacy Card.");
																					gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 32;
																					gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																				}
																			}
																			else
																			{
																				// Card 62 sets the supremacy card without any cost
																				// check, so it always resolves.
																				if ((carte == 62))
																				{

																					{
																						playerSupremacyCard = 62;
																						ajouteBandeauMessage("You turn into a fearsome Werewolf. You gain a Supremacy Card.");
																						gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 62;
																						gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																					}
																				}
																				else
																				{
																					// Card 33 in the loop has no cost. Its life bonus is
																					// granted only through the index-5 check at the top
																					// of the method.
																					if ((carte == 33))
																					{
																						playerSupremacyCard = 33;
																						ajouteBandeauMessage("You turn into an Age-old Tree. You gain a Supremacy Card.");
																						gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 33;
																						gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																					}
																					else
																					{
																						// Card 63 has no cost here either, and any life
																						// bonus again comes only from the index-5 check.
																						if ((carte == 63))
																						{
																							playerSupremacyCard = 63;
																							ajouteBandeauMessage("You turn into an Age-old Tree. You gain a Supremacy Card.");
																							gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 63;
																							gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																						}
																						else
																						{
																							// This needs 3 skulls and 3 swords together, and
																							// both are spent.
																							if ((carte == 34))
																							{
																								if ((playerSkulls >= 3 && playerSwords >= 3))
																								{
																									playerSkulls = (playerSkulls - 3);
																									playerSwords = (playerSwords - 3);
																									playerSupremacyCard = 34;
																									ajouteBandeauMessage("You turn into a magical Unicorn. You gain a Supremacy Card.");
																									gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 34;
																									gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																								}
																							}
																							else
																							{
																								// This is the cheaper variant of 34 at 2 skulls and
																								// 2 swords.
																								if ((carte == 64))
																								{
																									if ((playerSkulls >= 2 && playerSwords >= 2))
																									{
																										playerSkulls = (playerSkulls - 2);
																										playerSwords = (playerSwords - 2);
																										playerSupremacyCard = 64;
																										ajouteBandeauMessage("You turn into a magical Unicorn. You gain a Supremacy Card.");
																										gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 64;
																										gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																									}
																								}
																								else
																								{
																									// This spends 6 skulls for 20 shields.
																									if ((carte == 35))
																									{
																										if (playerSkulls >= 6)
																										{
																											playerSkulls = (playerSkulls - 6);
																											ajouteBandeauMessage("You summon several allies from the surrounding woods. You gain 20 Shields.");
																											playerShields = (playerShields + 20);
																											gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 35;
																											gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																										}
																									}
																									else
																									{
																										// This costs 4 skulls and gives 20 shields and 4
																										// swords.
																										if ((carte == 65))
																										{
																											if (playerSkulls >= 4)
																											{
																												playerSkulls = (playerSkulls - 4);
																												ajouteBandeauMessage("You summon several allies from the surrounding woods. You gain 20 Shields and 4 Swords.");
																												playerShields = (playerShields + 20);
																												playerSwords = (playerSwords + 4);
																												gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 65;
																												gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																											}
																										}
																										else
																										{
																											// Paid with 4 of the player's own swords, this card
																											// works on the enemy. It clears the enemy's
																											// supremacy card and sets the enemy hand-limit
																											// fields.
																											if ((carte == 36))
																											{
																												if (playerSwords >= 4)
																												{
																													playerSwords = (playerSwords - 4);
																													ajouteBandeauMessage("You use the Forbidden Knowledge to cast a powerful curse. Opponent is weakened.");
																													// The enemy's supremacy card is cleared whatever it
																													// held. The hand limit is set to 4 and its
																													// expiration counter to 1, overwriting any earlier
																													// values.
																													enemySupremacyCard = 0;
																													enemyHandLimit = 4;
																													enemyHandLimitExpiration = 1;
																													gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 36;
																													gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																												}
																											}
																											else
																											{
																												// This gives the same curse as 36 for 2 swords.
																												if ((carte == 66))
																												{
																													if (playerSwords >= 2)
																													{
																														playerSwords = (playerSwords - 2);
																														ajouteBandeauMessage("You use the Forbidden Knowledge to cast a powerful curse. Opponent is weakened.");
																														enemySupremacyCard = 0;
																														enemyHandLimit = 4;
																														enemyHandLimitExpiration = 1;
																														gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 66;
																														gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// The enemy side goes through the same card table with the same costs, but it spends
			// enemy powers and hits the player fields. Any roundResultat other than 1 or 2 reaches
			// here and does nothing.
			if ((roundResultat == 2))
			{
				// This is the same bounded scan as the player loop. The counter is reset, and
				// longueur is converted again on each pass.
				for (i = 0; i < System.Convert.ToInt32(longueur); i = (i + 1))
				{
					// The same index and conversion rules apply as in the player loop. An
					// out-of-range index throws after earlier cards have already changed state.
					var carte = System.Convert.ToInt32(((System.Collections.IList)victoryHand)[i]);
					// Here the enemy's swords are spent against the player's shields, and any
					// surplus reduces playerLife.
					if ((carte == 53))
					{
						if (enemySwords > 0)
						{
							// Take 5 enemy swords against 2 player shields: playerShields becomes
							// 0 and playerLife drops by 3. Equal values block fully.
							if ((enemySwords > playerShields))
							{
								enemySwords = (enemySwords - playerShields);
								playerShields = 0;
								// The life loss is the surplus worked out on the line above, after
								// the shields have absorbed their share.
								playerLife = (playerLife - enemySwords);
								enemySwords = 0;
								ajouteBandeauMessage("You re hit!");
							}
							else
							{
								// Swords are at most equal to shields here, so playerShields stays
								// at zero or above.
								playerShields = (playerShields - enemySwords);
								enemySwords = 0;
								ajouteBandeauMessage("You block your opponent's attack.");
							}
							// Both sides append to the same display list and index, so a round's
							// entries hold only the acting side's cards.
							gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 53;
							gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
						}
					}
					else
					{
						// This uses the enemy's hearts with the same cost of 4 as the player
						// version.
						if ((carte == 43))
						{
							if (enemyHearts >= 4)
							{
								enemyHearts = (enemyHearts - 4);
								enemySupremacyCard = 43;
								ajouteBandeauMessage("Acheron eyes casts Wrath and Anger. He gains a Supremacy Card.");
								// The enemy branch stores carte rather than a literal. Carte
								// equals the tested value, so the display entry matches the player
								// branch.
								gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
								gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
							}
						}
						else
						{
							if ((carte == 73))
							{
								if (enemyHearts >= 1)
								{
									enemyHearts = (enemyHearts - 1);
									enemySupremacyCard = 73;
									ajouteBandeauMessage("Acheron eyes casts Wrath and Anger. He gains a Supremacy Card.");
									gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
									gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
								}
							}
							else
							{
								// This costs 3 enemy skulls and gives the enemy 1 shield along
								// with the supremacy card.
								if ((carte == 44))
								{
									if (enemySkulls >= 3)
									{
										enemySkulls = (enemySkulls - 3);
										enemySupremacyCard = 44;
										ajouteBandeauMessage("Acheron's blade ignites and shines with fire power. He gains 1 Shield and a Supremacy Card.");
										enemyShields = (enemyShields + 1);
										gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
										gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
									}
								}
								else
								{
									// The enemy variant costs 2 skulls and gives 4 shields.
									if ((carte == 74))
									{
										if (enemySkulls >= 2)
										{
											enemySkulls = (enemySkulls - 2);
											enemySupremacyCard = 74;
											ajouteBandeauMessage("Acheron's blade ignites and shines with fire power. He gains 4 Shields and a Supremacy Card.");
											enemyShields = (enemyShields + 4);
											gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
											gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
										}
									}
									else
									{
										// Card 45 has no cost and adds 6 enemy shields.
										if ((carte == 45))
										{
											enemyShields = (enemyShields + 6);
											ajouteBandeauMessage("Acheron summons a Wall of Flame. He gains 6 Shields.");
											gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
											gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
										}
										else
										{
											if ((carte == 75))
											{
												enemyShields = (enemyShields + 10);
												ajouteBandeauMessage("Acheron summons an impressive Wall of Flame. He gains 10 Shields.");
												gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
												gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
											}
											else
											{
												// This costs 3 skulls and 3 swords from the enemy
												// and removes 12 player shields.
												if ((carte == 46))
												{
													if ((enemySkulls >= 3 && enemySwords >= 3))
													{
														enemySkulls = (enemySkulls - 3);
														enemySwords = (enemySwords - 3);
														// A negative result clears all player powers.
														// Exactly 12 shields leaves the player at 0 but
														// keeps swords, skulls and hearts.
														playerShields = (playerShields - 12);
														if (playerShields < 0)
														{
															ajouteBandeauMessage("Blades rain on you. You stumble, loosing 12 Shields and all other Powers.");
															playerShields = 0;
															playerSwords = 0;
															playerSkulls = 0;
															playerHearts = 0;
														}
														else
														{
															ajouteBandeauMessage("Blades rain on you. You stand firm but loose 12 Shields.");
														}
														gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
														gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
													}
												}
												else
												{
													// This works like 46 on the enemy side but costs
													// only 3 skulls.
													if ((carte == 76))
													{
														if (enemySkulls >= 3)
														{
															enemySkulls = (enemySkulls - 3);
															playerShields = (playerShields - 12);
															if (playerShields < 0)
															{
																ajouteBandeauMessage("Blades rain on you. You stumble, loosing 12 Shields and all other Powers.");
																playerShields = 0;
																playerSwords = 0;
																playerSkulls = 0;
																playerHearts = 0;
															}
															else
															{
																ajouteBandeauMessage("Blades rain on you. You stand firm but loose 12 Shields.");
															}
															gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
															gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
														}
													}
													else
													{
														// Card 47 has no cost and adds 6 enemy swords. A
														// later 53 in this hand spends them against the
														// player.
														if ((carte == 47))
														{
															enemySwords = (enemySwords + 6);
															ajouteBandeauMessage("Acheron concentrates. He gains 6 Swords. (Trance)");
															gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
															gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
														}
														else
														{
															if ((carte == 77))
															{
																enemySkulls = (enemySkulls + 2);
																enemySwords = (enemySwords + 9);
																ajouteBandeauMessage("Acheron concentrates. He gains 9 Swords and 2 Skulls. (Trance)");
																gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
															}
															else
															{
																// All three enemy stocks must be at least 4 before
																// any are spent.
																if ((carte == 48))
																{
																	if ((enemyHearts >= 4 && enemySwords >= 4 && enemyShields >= 4))
																	{
																		enemyHearts = (enemyHearts - 4);
																		enemySwords = (enemySwords - 4);
																		enemyShields = (enemyShields - 4);
																		enemySupremacyCard = 48;
																		ajouteBandeauMessage("Acheron summons the Spirit of the Dragon. He gains a Supremacy Card.");
																		gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																		gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																	}
																}
																else
																{
																	if ((carte == 78))
																	{
																		if ((enemyHearts >= 4 && enemyShields >= 4))
																		{
																			enemyHearts = (enemyHearts - 4);
																			enemyShields = (enemyShields - 4);
																			enemySupremacyCard = 78;
																			ajouteBandeauMessage("Acheron summons the Spirit of the Dragon. He gains a Supremacy Card.");
																			gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																			gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																		}
																	}
																	else
																	{
																		// This costs 3 enemy hearts for the supremacy card.
																		if ((carte == 31))
																		{
																			if (enemyHearts >= 3)
																			{
																				enemyHearts = (enemyHearts - 3);
																				enemySupremacyCard = 31;
																				ajouteBandeauMessage("Sylvenia turns into a Great Dryad. She gains a Supremacy Card.");
																				gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																				gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																			}
																		}
																		else
																		{
																			if ((carte == 61))
																			{
																				if (enemyHearts >= 1)
																				{
																					enemyHearts = (enemyHearts - 1);
																					enemySupremacyCard = 61;
																					ajouteBandeauMessage("Sylvenia turns into a Great Dryad. She gains a Supremacy Card.");
																					gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																					gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																				}
																			}
																			else
																			{
																				if ((carte == 32))
																				{
																					if (enemySkulls >= 3)
																					{
																						enemySkulls = (enemySkulls - 3);
																						enemySupremacyCard = 32;
																						ajouteBandeauMessage("Sylvenia turns into a fearsome Werewolf. She gains a Supremacy Card.");
																						gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																						gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																					}
																				}
																				else
																				{
																					// Card 62 always resolves for the enemy as well,
																					// with no cost check.
																					if ((carte == 62))
																					{

																						{
																							enemySupremacyCard = 62;
																							ajouteBandeauMessage("Sylvenia turns into a fearsome Werewolf. She gains a Supremacy Card.");
																							gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																							gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																						}
																					}
																					else
																					{
																						// Card 33 has no cost. The enemy's life bonus for it
																						// comes only from the index-5 check at the top of
																						// the method.
																						if ((carte == 33))
																						{
																							enemySupremacyCard = 33;
																							ajouteBandeauMessage("Sylvenia turns into an Age-old Tree. She gains a Supremacy Card.");
																							gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																							gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																						}
																						else
																						{
																							if ((carte == 63))
																							{
																								enemySupremacyCard = 63;
																								ajouteBandeauMessage("Sylvenia turns into an Age-old Tree. She gains a Supremacy Card.");
																								gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																								gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																							}
																							else
																							{
																								// This needs 3 enemy skulls and 3 enemy swords at
																								// once.
																								if ((carte == 34))
																								{
																									if ((enemySkulls >= 3 && enemySwords >= 3))
																									{
																										enemySkulls = (enemySkulls - 3);
																										enemySwords = (enemySwords - 3);
																										enemySupremacyCard = 34;
																										ajouteBandeauMessage("Sylvenia turns into a magical Unicorn. She gains a Supremacy Card.");
																										gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																										gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																									}
																								}
																								else
																								{
																									if ((carte == 64))
																									{
																										if ((enemySkulls >= 2 && enemySwords >= 2))
																										{
																											enemySkulls = (enemySkulls - 2);
																											enemySwords = (enemySwords - 2);
																											enemySupremacyCard = 64;
																											ajouteBandeauMessage("Sylvenia turns into a magical Unicorn. She gains a Supremacy Card.");
																											gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																											gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																										}
																									}
																									else
																									{
																										// This spends 6 enemy skulls for 20 enemy shields.
																										if ((carte == 35))
																										{
																											if (enemySkulls >= 6)
																											{
																												enemySkulls = (enemySkulls - 6);
																												ajouteBandeauMessage("Sylvenia summons several allies from the surrounding woods. She gains 20 Shields.");
																												enemyShields = (enemyShields + 20);
																												gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																												gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																											}
																										}
																										else
																										{
																											if ((carte == 65))
																											{
																												if (enemySkulls >= 4)
																												{
																													enemySkulls = (enemySkulls - 4);
																													ajouteBandeauMessage("Sylvenia summons several allies from the surrounding woods. She gains 20 Shields and 4 Swords.");
																													enemyShields = (enemyShields + 20);
																													enemySwords = (enemySwords + 4);
																													gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = carte;
																													gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																												}
																											}
																											else
																											{
																												// The enemy pays 4 swords. The player's supremacy
																												// card is cleared and the player's hand-limit fields
																												// are set, replacing any earlier values.
																												if ((carte == 36))
																												{
																													if (enemySwords >= 4)
																													{
																														enemySwords = (enemySwords - 4);
																														ajouteBandeauMessage("Sylvenia uses the Forbidden Knowledge to cast a powerful curse. You are weakened.");
																														playerSupremacyCard = 0;
																														playerHandLimit = 4;
																														playerHandLimitExpiration = 1;
																														gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 36;
																														gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																													}
																												}
																												else
																												{
																													// This is the 2-sword variant of 36. It applies the
																													// same curse to the player.
																													if ((carte == 66))
																													{
																														if (enemySwords >= 2)
																														{
																															enemySwords = (enemySwords - 2);
																															ajouteBandeauMessage("Sylvenia uses the Forbidden Knowledge to cast a powerful curse. You are weakened.");
																															playerSupremacyCard = 0;
																															playerHandLimit = 4;
																															playerHandLimitExpiration = 1;
																															gameEffectCardsDisplay[gameEffectCardsDisplayIndex] = 66;
																															gameEffectCardsDisplayIndex = (gameEffectCardsDisplayIndex + 1);
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
