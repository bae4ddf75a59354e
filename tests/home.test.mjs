import test from 'node:test';
import assert from 'node:assert';

test('home page', async () => {
  assert.match(await (await fetch('http://localhost:5000/')).text(), /<form id="wizard" novalidate="novalidate">[^]*"expectedClaims"[^]*id="gauge"><\/div>[^]*gauge-value[^]*onChange\(\)[^]*<script>jQuery\("#wizard"\)\.kendoWizard\({"steps":\[{"title":"Expected Claims"[^]*\("#gauge"\)\.kendoRadialGauge\({}\);<\/script>/);
});
