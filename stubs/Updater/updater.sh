#!/bin/sh
# Stand-in for the updater, a separate program of the product's maker that is not part of this
# project. The build places it beside the program under the name the program starts (its hidden
# name's placeholder). Accepting an offered update hands over to it with the download address (and
# the new version); it fetches nothing: it says what it was asked to fetch and ends with 0.
echo "update: fetch $*"
