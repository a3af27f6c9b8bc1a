#!/bin/bash
# Writes the placeholders of the crawler parts that the stand-in crawler's picture shows (a T76 tractor with its wheels,
# HEK lift, camera base and camera head) and points their entries in ../MIRAVEL.Gui.Bob.resBpSvg.resx at them; every
# other part stays BpPart.svg. Not part of the build:  bash MIRAVEL.Gui/src/Bob/Placeholder/regenerate.sh
#
# Each part is blank but for the outline of its box. VmBobSvg loads a part in centimetres from its viewBox and joins
# two parts by moving one so that its connector lands on the other's; a connector is the centre of the rectangle named
# after it in the part's "Connectors" group. The connectors are given in centimetres, so they are measured as the
# part's size is. The lift's shears turn by asin(lift height / distance of FirstRing and SecondRing) about FirstRing,
# the back shear (LiftPost) one way and the front shear (LiftPostLight) the other: a shear is longer than the
# crawler's highest lift (300). The parts face left (the camera's end); a part drawn later holds a click first.
set -e
P=$(cd "$(dirname "$0")" && pwd)
RESX=$P/../MIRAVEL.Gui.Bob.resBpSvg.resx
# The elements the code looks up by id besides the connectors (as in BpPart.svg).
REST='<g id="ClickAreas"/>
<g id="RecessedPart"/><g id="Lighting1"/><g id="Lighting2"/><g id="Lighting3"/><g id="Lighting4"/><g id="Lighting5"/><g id="Laser"/><g id="LaserOn"/><g id="LaserOn2"/><g id="VideoSource"/><g id="RearCameraActive"/><g id="AutoOnReversing"/><g id="AutoOnStoppedRecAndReversing"/><g id="ActiveOnReverseText"/><g id="LisyTractorUpstream"/><g id="LisyTractorDownstream"/>
<g id="Cable"><path id="Section0" d="M0 0h1v1H0z"/><path d="M0 0h1v1H0z"/><path id="LastSection" d="M0 0h1v1H0z"/></g>'

# part width height connector:x,y ...
while read -r name w h connectors; do
    [ -z "$name" ] && continue
    {
        echo "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"${w}cm\" height=\"${h}cm\" viewBox=\"0 0 $w $h\">"
        echo "<!-- Placeholder for the crawler part $name: the outline of its box and its connectors (written by regenerate.sh). -->"
        echo "<rect x=\"1\" y=\"1\" width=\"$((w - 2))\" height=\"$((h - 2))\" fill=\"none\" stroke=\"#404050\" stroke-width=\"2\"/>"
        printf '<g id="Connectors">'
        for c in $connectors; do
            printf '<rect id="%s" x="%scm" y="%scm" width="0" height="0"/>' "${c%%:*}" "$(echo "${c#*:}" | cut -d, -f1)" "$(echo "${c#*:}" | cut -d, -f2)"
        done
        echo '</g>'
        echo "$REST"
        echo '</svg>'
    } > "$P/$name.svg"
    sed -i "s|<data name=\"$name\" \(.*\)<value>Placeholder/[A-Za-z0-9_]*\.svg;|<data name=\"$name\" \1<value>Placeholder/$name.svg;|" "$RESX"
done <<'EOF'
T76 600 120 TractorLiftPost:540,0 Connection2:0,60 CameraBase:0,60 RightWheel:120,120 LeftWheel:480,120 RearCamera:600,60
WHEEL_T76 100 100 Wheel:50,0
LiftBase 60 40 Connection1:30,40 FirstRing:30,10
LiftBackShear 336 16 FirstRing:328,8 SecondRing:8,8 Light:8,8
LiftFrontShear 336 16 FirstRing:328,8 SecondRing:8,8 Light:328,8
LiftTop 100 16 FirstRing:92,8 Connection2:8,8 CableHolder:50,16
LiftCable 16 20 CableHolder:8,0
CameraBase 40 40 Connection1:40,20 CameraBase:0,20
ORPHEUS_3_HD 120 80 Center:110,40
EOF
