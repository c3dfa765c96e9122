/*
 * Builds fixed lists of Block objects that describe tile arrangements in two or three columns.
 * Each Get method creates a new list and runs one loop whose counter steps by the length of its
 * template. On every pass it adds the same set of blocks, with the counter added to the first
 * argument, so the template repeats down the list. The methods share no state and can be called in
 * any order or more than once. Each pass adds blocks in non-decreasing first-argument order, and
 * every step is larger than the largest offset it uses, so every list comes out sorted by its
 * first argument.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public class BlockMenuLayoutTemplates
    {

        /// <summary>
        /// Does no setup, because the methods keep nothing between calls; an instance only groups
        /// them.
        /// </summary>
        public BlockMenuLayoutTemplates()
        {
            
        }


        /// <summary>
        /// Gets the pattern2 columns_1.
        /// </summary>
        /// <returns>The pattern2 columns_1.</returns>
        public List<Block> GetPattern2Columns_1()
        {
            // A new list is built on every call, so a caller that edits the returned list does not
            // change what later calls return.
            var blocks = new List<Block>();


            // for 30 screens
            var repeat = 30;

            // The counter steps by 6, the span of the template's offsets 0 to 5. So i takes 0, 6,
            // 12, 18 and 24, giving five passes of seven blocks, 35 blocks in all, with first
            // arguments from 0 to 29.
            for (int i = 0; i < repeat; i += 6)
            {

                // big block (first item)
                blocks.Add(new Block(0 + i, 0, 2, 2));

                // left 3x1 
                blocks.Add(new Block(2 + i, 0, 1, 1));
                // No block in the pass starts at offset 1, so the first argument jumps from the 0
                // of the first block, whose last two arguments are 2 and 2, straight to 2.
                blocks.Add(new Block(2 + i, 1, 1, 1));

                // right 3x1 
                blocks.Add(new Block(3 + i, 0, 2, 1));

                // left 1x3
                blocks.Add(new Block(4 + i, 0, 1, 1));
                blocks.Add(new Block(4 + i, 1, 1, 2));

                // right 1x3
                blocks.Add(new Block(5 + i, 0, 1, 1));

            }

            // The list is returned in insertion order: pass by pass, and within a pass by
            // ascending offset.
            return blocks;

        }

        public List<Block> GetPattern2Columns_2()
        {
            var blocks = new List<Block>();


            // for 30 screens
            var repeat = 30;

            // Same 6-step loop as GetPattern2Columns_1, but with eight blocks per pass and a block
            // at every offset from 0 to 5. Five passes give 40 blocks.
            for (int i = 0; i < repeat; i += 6)
            {

                blocks.Add(new Block(0 + i, 0, 2, 1));

                blocks.Add(new Block(1 + i, 0, 1, 1));
                blocks.Add(new Block(1 + i, 1, 1, 2));

                blocks.Add(new Block(2 + i, 0, 1, 2));

                blocks.Add(new Block(3 + i, 1, 1, 1));

                blocks.Add(new Block(4 + i, 0, 1, 1));
                blocks.Add(new Block(4 + i, 1, 1, 2));

                blocks.Add(new Block(5 + i, 0, 1, 1));

            }

            return blocks;

        }

        public List<Block> GetPattern2Columns_3()
        {
            var blocks = new List<Block>();


            // for 30 screens
            var repeat = 30;

            // Also eight blocks per pass and 40 in all. The pass matches GetPattern2Columns_2 up
            // to offset 2; from offset 3 the last argument of the block at offset 3 becomes 2, and
            // offset 5 gets a second block at second argument 1.
            for (int i = 0; i < repeat; i += 6)
            {

                blocks.Add(new Block(0 + i, 0, 2, 1));

                blocks.Add(new Block(1 + i, 0, 1, 1));
                blocks.Add(new Block(1 + i, 1, 1, 2));

                blocks.Add(new Block(2 + i, 0, 1, 2));

                blocks.Add(new Block(3 + i, 1, 1, 2));

                blocks.Add(new Block(4 + i, 0, 1, 1));

                blocks.Add(new Block(5 + i, 0, 1, 1));
                blocks.Add(new Block(5 + i, 1, 1, 1));

            }

            return blocks;

        }

        /// <summary>
        /// Gets the pattern3 columns_1.
        /// </summary>
        /// <returns>The pattern3 columns_1.</returns>
        public List<Block> GetPattern3Columns_1()
        {
            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Steps by 5 instead of 6: i runs 0, 5, 10, 15, 20 and 25, six passes of nine blocks,
            // 54 blocks with first arguments 0 to 29. The step must stay above the largest offset,
            // here 4. Otherwise one pass would add blocks at first arguments the next pass also
            // uses, and the list would no longer be sorted.
            for (int i = 0; i < repeat; i += 5)
            {

                // left block: big item
                blocks.Add(new Block(0 + i, 0, 1, 2));
                blocks.Add(new Block(0 + i, 1, 1, 1));
                blocks.Add(new Block(0 + i, 2, 1, 1));

                // right block: item (3x2) + item 1x3
                blocks.Add(new Block(1 + i, 1, 2, 1));
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 1, 1, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));

                // middle block: item 2x1 (top) + item 1x3
                blocks.Add(new Block(3 + i, 0, 2, 2));
                // At offset 3 the first block has 2 as its last two arguments and starts at second
                // argument 0, so the only other block at this offset sits at second argument 2.
                blocks.Add(new Block(3 + i, 2, 1, 1));


                // middle block: item 1x1 (3rd row)

                blocks.Add(new Block(4 + i, 2, 1, 1));

            }


            return blocks;

        }

        /// <summary>
        /// Gets the pattern3 columns_2.
        /// </summary>
        /// <returns>The pattern3 columns_2.</returns>
        public List<Block> GetPattern3Columns_2()
        {
            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Same 5-step loop and nine blocks per pass as GetPattern3Columns_1, so it also
            // returns 54 blocks. Offset 1 starts no block here; instead the three blocks at offset
            // 0 all carry 2 as their last argument.
            for (int i = 0; i < repeat; i += 5)
            {

                // left block: big item
                blocks.Add(new Block(0 + i, 0, 1, 2));
                blocks.Add(new Block(0 + i, 1, 1, 2));
                blocks.Add(new Block(0 + i, 2, 1, 2));

                // right block:item 1x3
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 1, 1, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));

                // middle block: item 2x1 (top) + item 1x3
                blocks.Add(new Block(3 + i, 0, 2, 2));
                blocks.Add(new Block(3 + i, 2, 1, 1));


                // middle block: item 1x1 (3rd row)

                blocks.Add(new Block(4 + i, 2, 1, 1));

            }


            return blocks;

        }

        /// <summary>
        /// Gets the pattern3 columns_3.
        /// </summary>
        /// <returns>The pattern3 columns_3.</returns>
        public List<Block> GetPattern3Columns_3()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Six-step loop with nine blocks over offsets 0 to 5, five passes, 45 blocks. The
            // first block is the only one at offset 0, and its third argument is 3.
            for (int i = 0; i < repeat; i += 6)
            {

                // left
                blocks.Add(new Block(0 + i, 0, 3, 1));

                // middle
                blocks.Add(new Block(1 + i, 0, 1, 1));
                blocks.Add(new Block(1 + i, 1, 2, 1));

                blocks.Add(new Block(2 + i, 0, 2, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));


                // right 
                blocks.Add(new Block(3 + i, 0, 1, 2));
                blocks.Add(new Block(3 + i, 1, 2, 1));

                blocks.Add(new Block(4 + i, 1, 2, 2));
                blocks.Add(new Block(5 + i, 0, 1, 1));

            }
            return blocks;
        }

        /// <summary>
        /// Gets the pattern3 columns_4.
        /// </summary>
        /// <returns>The pattern3 columns_4.</returns>
        public List<Block> GetPattern3Columns_4()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Steps by 8, so i takes 0, 8, 16 and 24, and the loop ends when i reaches 32. Four
            // passes of twelve blocks give 48 blocks. The pass at i = 24 adds first arguments up
            // to 31, because the loop compares only i, not i plus the offsets, against repeat.
            for (int i = 0; i < repeat; i += 8)
            {

                // left

                blocks.Add(new Block(0 + i, 0, 1, 1));
                blocks.Add(new Block(0 + i, 1, 2, 2));

                // middle
                blocks.Add(new Block(1 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 0, 3, 1));

                // right 
                blocks.Add(new Block(3 + i, 0, 1, 2));
                blocks.Add(new Block(3 + i, 1, 1, 2));
                // All three blocks at offset 3 carry 2 as their last argument, and no block starts
                // at offset 4; the next one is at offset 5.
                blocks.Add(new Block(3 + i, 2, 1, 2));

                // left
                blocks.Add(new Block(5 + i, 0, 2, 1));
                blocks.Add(new Block(5 + i, 2, 1, 1));

                blocks.Add(new Block(6 + i, 0, 2, 2));
                blocks.Add(new Block(6 + i, 2, 1, 1));

                //extra item middle
                blocks.Add(new Block(7 + i, 2, 1, 1));

            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_5()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Steps by 2 with offsets 0 and 1, so fifteen passes at i = 0, 2, …, 28 give 60
            // blocks. At each offset one block has 2 as its third argument. That block starts at
            // second argument 1 on offset 0 and at 0 on offset 1, so it swaps sides on alternate
            // first arguments.
            for (int i = 0; i < repeat; i += 2)
            {

                // left

                blocks.Add(new Block(0 + i, 0, 1, 1));
                blocks.Add(new Block(0 + i, 1, 2, 1));

                // Right
                blocks.Add(new Block(1 + i, 0, 2, 1));
                blocks.Add(new Block(1 + i, 2, 1, 1));
                   

            }
            return blocks;

        }

        public List<Block> GetPattern3Columns_6()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // 8-step loop with fifteen blocks per pass over offsets 0 to 7. Four passes at i = 0,
            // 8, 16 and 24 give 60 blocks; the last pass reaches first argument 31.
            for (int i = 0; i < repeat; i += 8)
            {

                // left

                blocks.Add(new Block(0 + i, 0, 1, 2));
                blocks.Add(new Block(0 + i, 1, 1, 2));
                blocks.Add(new Block(0 + i, 2, 1, 1));

                // Offset 1 has a single block at second argument 2; the blocks at second arguments
                // 0 and 1 start at offset 0 and have 2 as their last argument.
                blocks.Add(new Block(1 + i, 2, 1, 2));

                blocks.Add(new Block(2 + i, 0, 1, 2));
                blocks.Add(new Block(2 + i, 1, 1, 1));


                blocks.Add(new Block(3 + i, 1, 1, 1));
                blocks.Add(new Block(3 + i, 2, 1, 2));

                blocks.Add(new Block(4 + i, 0, 1, 1));
                blocks.Add(new Block(4 + i, 1, 1, 2));

                blocks.Add(new Block(5 + i, 0, 1, 2));
                blocks.Add(new Block(5 + i, 2, 1, 1));

                blocks.Add(new Block(6 + i, 1, 1, 2));
                blocks.Add(new Block(6 + i, 2, 1, 2));

                blocks.Add(new Block(7 + i, 0, 1, 1));
            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_7()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Steps by 7: i takes 0, 7, 14, 21 and 28, five passes of ten blocks, 50 in all. The
            // pass at i = 28 adds first arguments up to 34.
            for (int i = 0; i < repeat; i += 7)
            {
                blocks.Add(new Block(0 + i, 0, 2, 2));
                blocks.Add(new Block(0 + i, 2, 1, 1));
                blocks.Add(new Block(1 + i, 2, 1, 2));
                blocks.Add(new Block(2 + i, 0, 2, 1));


                blocks.Add(new Block(3 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 1, 2, 2));
                blocks.Add(new Block(4 + i, 0, 1, 1));
                blocks.Add(new Block(5 + i, 0, 1, 1));
                blocks.Add(new Block(5 + i, 1, 2, 1));
                // The pass ends with a single block whose third argument is 3 and which starts at
                // second argument 0, the only block at offset 6.
                blocks.Add(new Block(6 + i, 0, 3, 1));

            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_8()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Six-step loop with ten blocks over offsets 0 to 4. Offset 5 starts no block before
            // the next pass begins at i + 6, and the two blocks at offset 4 have 2 as their last
            // argument. Five passes give 50 blocks.
            for (int i = 0; i < repeat; i += 6)
            {

                blocks.Add(new Block(0 + i, 0, 2, 1));
                blocks.Add(new Block(0 + i, 2, 1, 1));
                blocks.Add(new Block(1 + i, 0, 3, 1));
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 1, 1, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));
                blocks.Add(new Block(3 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 1, 2, 1));
                blocks.Add(new Block(4 + i, 0, 1, 2));
                blocks.Add(new Block(4 + i, 1, 2, 2));


            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_9()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Seven-step loop with eleven blocks per pass and five passes: 55 blocks. Offset 1
            // starts no block; the first block carries 3 and 2 as its last two arguments.
            for (int i = 0; i < repeat; i += 7)
            {

                blocks.Add(new Block(0 + i, 0, 3, 2));
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 1, 1, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));
                blocks.Add(new Block(3 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 1, 2, 1));
                blocks.Add(new Block(4 + i, 0, 3, 1));
                blocks.Add(new Block(5 + i, 0, 2, 1));
                blocks.Add(new Block(5 + i, 2, 1, 1));
                blocks.Add(new Block(6 + i, 0, 1, 1));
                blocks.Add(new Block(6 + i, 1, 2, 1));
            }
            return blocks;
        }


        public List<Block> GetPattern3Columns_10()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Seven-step loop with fourteen blocks per pass and five passes: 70 blocks, with the
            // last pass reaching first argument 34.
            for (int i = 0; i < repeat; i += 7)
            {

                blocks.Add(new Block(0 + i, 0, 1, 2));
                blocks.Add(new Block(0 + i, 1, 1, 1));
                blocks.Add(new Block(0 + i, 2, 1, 1));
                blocks.Add(new Block(1 + i, 1, 1, 1));
                blocks.Add(new Block(1 + i, 2, 1, 1));
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(2 + i, 1, 2, 1));
                blocks.Add(new Block(3 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 1, 1, 1));
                blocks.Add(new Block(3 + i, 2, 1, 2));
                // Offset 4 has only this block, with 2 and 2 as its last two arguments. Second
                // argument 2 is filled by blocks starting at offsets 3 and 5, both with 2 as their
                // last argument.
                blocks.Add(new Block(4 + i, 0, 2, 2));
                blocks.Add(new Block(5 + i, 2, 1, 2));
                blocks.Add(new Block(6 + i, 0, 1, 1));
                blocks.Add(new Block(6 + i, 1, 1, 1));


            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_11()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // 8-step loop with fifteen blocks per pass and four passes: 60 blocks. Offset 4 starts
            // no block, after the two blocks at offset 3 whose last argument is 2.
            for (int i = 0; i < repeat; i += 8)
            {

                blocks.Add(new Block(0 + i, 0, 1, 1));
                blocks.Add(new Block(0 + i, 1, 2, 1));
                blocks.Add(new Block(1 + i, 0, 1, 1));
                blocks.Add(new Block(1 + i, 1, 1, 1));
                blocks.Add(new Block(1 + i, 2, 1, 1));
                blocks.Add(new Block(2 + i, 0, 2, 1));
                blocks.Add(new Block(2 + i, 2, 1, 1));
                blocks.Add(new Block(3 + i, 0, 1, 2));
                blocks.Add(new Block(3 + i, 1, 2, 2));
                blocks.Add(new Block(5 + i, 0, 1, 1));
                blocks.Add(new Block(5 + i, 1, 1, 1));
                blocks.Add(new Block(5 + i, 2, 1, 1));
                blocks.Add(new Block(6 + i, 0, 2, 1));
                blocks.Add(new Block(6 + i, 2, 1, 1));
                // The pass closes with one block whose third argument is 3, the only block at
                // offset 7.
                blocks.Add(new Block(7 + i, 0, 3, 1));

            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_12()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // 8-step loop with fifteen blocks per pass and a block at every offset from 0 to 7.
            // Four passes give 60 blocks.
            for (int i = 0; i < repeat; i += 8)
            {

                blocks.Add(new Block(0 + i, 0, 1, 2));
                blocks.Add(new Block(0 + i, 1, 1, 1));
                blocks.Add(new Block(0 + i, 2, 1, 1));
                blocks.Add(new Block(1 + i, 1, 2, 2));
                blocks.Add(new Block(2 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 0, 2, 1));
                blocks.Add(new Block(3 + i, 2, 1, 1));
                blocks.Add(new Block(4 + i, 0, 1, 2));
                blocks.Add(new Block(4 + i, 1, 2, 1));
                blocks.Add(new Block(5 + i, 1, 1, 1));
                blocks.Add(new Block(5 + i, 2, 1, 1));
                blocks.Add(new Block(6 + i, 0, 2, 1));
                blocks.Add(new Block(6 + i, 2, 1, 1));
                blocks.Add(new Block(7 + i, 0, 1, 1));
                blocks.Add(new Block(7 + i, 1, 2, 1));


            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_13()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // 8-step loop with fifteen blocks per pass over offsets 0 to 7. Four passes give 60
            // blocks. Most blocks here have 2 as their last argument, and their starting offsets
            // are staggered across the three second-argument values.
            for (int i = 0; i < repeat; i += 8)
            {

                blocks.Add(new Block(0 + i, 0, 1, 1));
                blocks.Add(new Block(0 + i, 1, 1, 2));
                blocks.Add(new Block(0 + i, 2, 1, 2));
                blocks.Add(new Block(1 + i, 0, 1, 2));
                blocks.Add(new Block(2 + i, 1, 1, 2));
                blocks.Add(new Block(2 + i, 2, 1, 1));
                blocks.Add(new Block(3 + i, 0, 1, 1));
                blocks.Add(new Block(3 + i, 2, 1, 2));
                blocks.Add(new Block(4 + i, 0, 1, 2));
                blocks.Add(new Block(4 + i, 1, 1, 1));
                blocks.Add(new Block(5 + i, 1, 1, 2));
                blocks.Add(new Block(5 + i, 2, 1, 1));
                blocks.Add(new Block(6 + i, 0, 1, 2));
                blocks.Add(new Block(6 + i, 2, 1, 2));
                blocks.Add(new Block(7 + i, 1, 1, 1));

            }
            return blocks;
        }

        public List<Block> GetPattern3Columns_14()
        {

            var blocks = new List<Block>();

            // for 30 screens
            var repeat = 30;

            // Steps by 1, so thirty passes each add three blocks at second arguments 0, 1 and 2.
            // That gives 90 blocks with first arguments 0 to 29, all with 1 as their last two
            // arguments.
            for (int i = 0; i < repeat; i++)
            {

                blocks.Add(new Block(0 + i, 0, 1, 1));
                blocks.Add(new Block(0 + i, 1, 1, 1));
                blocks.Add(new Block(0 + i, 2, 1, 1));

            }
            return blocks;
        }


    }
}
